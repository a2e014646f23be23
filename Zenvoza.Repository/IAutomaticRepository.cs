/*
 * Declares four insert operations, one for each reading granularity (realtime, hourly, daily,
 * monthly); each takes a meter identifier string and a list of readings for that meter.
 */
namespace Zenvoza.Repository {
    using Zenvoza.Common;
    using System.Collections.Generic;

    public interface IAutomaticRepository {
        void Insert_ElectricityRealtime(string meterId, List<RealtimeEnergyReading> realtimeEnergyReadings);
        void Insert_ElectricityHourly(string meterId, List<HistoricalEnergyReading> hourlyEnergyReadings);
        void Insert_ElectricityDaily(string meterId, List<HistoricalEnergyReading> dailyEnergyReadings);
        void Insert_ElectricityMonthly(string meterId, List<HistoricalEnergyReading> monthlyEnergyReadings);
    }
}
