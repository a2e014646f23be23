/*
 * Declares storage of a meter's historical energy readings, each call taking a meter id and one
 * list, for hourly, daily and monthly readings.
 */
using System.Collections.Generic;

namespace Zenvoza.Common
{
    public interface IHistoricRepository
    {
        void Insert_ElectricityHourly(string meterId, List<HistoricalEnergyReading> hourlyEnergyReadings);
        void Insert_ElectricityDaily(string meterId, List<HistoricalEnergyReading> dailyEnergyReadings);
        void Insert_ElectricityMonthly(string meterId, List<HistoricalEnergyReading> monthlyEnergyReadings);
    }
}
