/*
 * Holds one energy total in kilowatt-hours stamped with the time it belongs to, and is the item
 * type of the hourly, daily and monthly upload lists.
 */
using System;

namespace Zenvoza.Common
{
    public class HistoricalEnergyReading
    {
        #region Public Properties

        private decimal kwh;
        public decimal KWh
        {
            get { return kwh; }
            set { kwh = value; }
        }

        private DateTime readingDateTime;
        public DateTime ReadingDateTime
        {
            get { return readingDateTime; }
            set { readingDateTime = value; }
        }
        #endregion
    }
}
