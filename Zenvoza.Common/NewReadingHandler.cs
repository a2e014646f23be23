using Zenvoza.Common.Events;

namespace Zenvoza.Common
{
    // this is the delegate for declaring when a new reading has arrived
    public delegate void NewReadingHandler(object sender, EnergyReadingEventArgs re);
}
