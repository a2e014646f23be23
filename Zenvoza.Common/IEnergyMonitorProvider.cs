using Zenvoza.Common.Events;

namespace Zenvoza.Common
{
    /// <summary>
    /// Implementations are chosen through EnergyMonitorProviderFactory, which needs a public
    /// parameterless constructor.
    /// </summary>
    public interface IEnergyMonitorProvider
    {
        // event for reacting to new readings from provider
        event NewReadingHandler EnergyReading;

        // start sending readings from the energy meter to the energy monitor provider
        void StartReadings();

        // stop sending readings from the energy meter to the energy monitor provider
        void EndReadings();
    }
}
