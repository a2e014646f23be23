using ZenvozaLogic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
public class UpdateHelper
{
    /// <summary>
    /// Builds one reading per day, from the day after the newest stored reading through
    /// readingDate. The kWh change is shared evenly across those days. Returns an empty list when
    /// readingDate is less than a day later.
    /// </summary>
    public static List<ElectricityDaily_Manual> CreateElectricityReadings(DateTime readingDate, decimal kwhTotal, int meterId) {
        
        List<ElectricityDaily_Manual> result = new List<ElectricityDaily_Manual>();

        //To calculate daily kwh for reading update/create, last reading in database will be used.
        //To check if reading is last one, reading day, after that can be compared. If it is later, new readings should be added.
        zenvozaEntities db = new zenvozaEntities();
        // Include loads the meter's readings together with the meter, so the newest one can be
        // picked in memory. meterId must exist, since meter is used without a null check.
        ElectricityMeter meter = db.ElectricityMeter.Include("ElectricityDaily_Manual").Where(m => m.me_id == meterId).FirstOrDefault();

        ElectricityDaily_Manual lastReading = meter.ElectricityDaily_Manual.OrderByDescending(de => de.de_dateTime).FirstOrDefault();
        db.Detach(meter);

        // With no stored reading, the start is one day back, so exactly one reading is made with
        // zero daily kWh and total kwhTotal.
        DateTime startDate = (lastReading != null) ? lastReading.de_dateTime : readingDate.AddDays(-1);
        decimal startValue = (lastReading != null) ? lastReading.de_kWhTotal.Value : kwhTotal;

        // TotalDays is truncated, which matches the number of whole-day steps the loop below
        // takes.
        int days = (int)readingDate.Subtract(startDate).TotalDays;

        //Daily kWh is the change since the last reading divided by the number of days since it.
        //Without a last reading it is zero.
        decimal readingKwhChange = kwhTotal - startValue;
        // Example: last total 100 three days earlier and kwhTotal 130 give 10 per day, with totals
        // 110, 120 and 130.
        decimal dailyKwh = (lastReading != null && days > 0) ? (readingKwhChange / days) : 0;

        while (startDate.AddDays(1) <= readingDate) {
            startDate = startDate.AddDays(1);
            startValue += dailyKwh;

            //Create new reading here
            ElectricityDaily_Manual newElectricityReading = new ElectricityDaily_Manual {
                de_dateTime = startDate,
                de_kWhDaily = dailyKwh,
                de_kWhTotal = startValue,
                ElectricityMeter = meter
            };

            result.Add(newElectricityReading);
        }

        return result;
    }

    public static void SaveNewElectricityReadings(zenvozaEntities db, ElectricityMeter meter, List<ElectricityDaily_Manual> newReadings) {
        foreach (ElectricityDaily_Manual item in newReadings) {
            meter.ElectricityDaily_Manual.Add(item);
        }

        db.SaveChanges();
    }
}
