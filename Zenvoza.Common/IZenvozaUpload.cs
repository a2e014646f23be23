/*
 * Declares the upload contract that ZenvozaUploadFactory builds from configuration, with live
 * readings and three historical granularities, each sent as one list tagged with a single meter
 * id.
 */
using System.Collections.Generic;

namespace Zenvoza.Common
{
    public interface IZenvozaUpload
    {
        void UploadLiveReadings(string meterId, List<RealtimeEnergyReading> realtimeEnergyReadings);
        void UploadHourlyReadings(string meterId, List<HistoricalEnergyReading> hourlyEnergyReadings);
        void UploadDailyReadings(string meterId, List<HistoricalEnergyReading> dailyEnergyReadings);
        void UploadMonthlyReadings(string meterId, List<HistoricalEnergyReading> monthlyEnergyReadings);
    }
}
