/*
 * Carries one realtime reading as the payload of the NewReadingHandler event that energy monitor
 * providers raise to their listeners.
 */
using System;

namespace Zenvoza.Common.Events
{
    public class EnergyReadingEventArgs : EventArgs
    {
        #region Public Properties

        private RealtimeEnergyReading realtimeEnergyReading;
        public RealtimeEnergyReading RealtimeEnergyReading
        {
            get { return realtimeEnergyReading; }
            set { realtimeEnergyReading = value; }
        }
        #endregion
    }
}
