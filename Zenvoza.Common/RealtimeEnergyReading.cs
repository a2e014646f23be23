/*
 * Holds one meter sample, made of its timestamp plus whole-number joules and watts, which reaches
 * listeners through EnergyReadingEventArgs and is uploaded in lists through UploadLiveReadings.
 */
using System;

namespace Zenvoza.Common
{
    public class RealtimeEnergyReading
    {
        #region Public Properties

        private DateTime readingDateTime;
        public DateTime ReadingDateTime
        {
            get { return readingDateTime; }
            set { readingDateTime = value; }
        }

        private int joules;
        public int Joules
        {
            get { return joules; }
            set { joules = value; }
        }

        private int watts;
        public int Watts
        {
            get { return watts; }
            set { watts = value; }
        }

        #endregion
    }
}
