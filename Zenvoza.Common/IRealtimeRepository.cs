/*
 * Declares storing a meter's realtime readings and fetching its last realtime reading.
 */
using System.Collections.Generic;

namespace Zenvoza.Common
{
    public interface IRealtimeRepository
    {
        void Insert_ElectricityRealtime(string meterId, List<RealtimeEnergyReading> realtimeEnergyReadings);
        RealtimeEnergyReading GetLastElectricityRealtime(string meterId);
    }
}
