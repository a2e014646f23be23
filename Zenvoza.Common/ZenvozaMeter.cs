/*
 * Holds a meter's data in four plain read-write properties: an integer MeterId, a MeterName, a
 * string MeterGuid and the UserId it belongs to. No property checks or changes the value it is
 * given.
 */
namespace Zenvoza.Common
{
    public class ZenvozaMeter
    {
        #region Public Properties

        private int meterId;
        public int MeterId
        {
            get { return meterId; }
            set { meterId = value; }
        }

        private string meterName;
        public string MeterName
        {
            get { return meterName; }
            set { meterName = value; }
        }

        private string meterGuid;
        public string MeterGuid
        {
            get { return meterGuid; }
            set { meterGuid = value; }
        }

        private string userId;
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        #endregion
    }
}
