[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]

namespace Zenvoza.Repository
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    
    public class zenvozaEntities : ObjectContext
    {
        private ObjectQuery<ElectricityDaily_Auto> _ElectricityDaily_Auto;
        private ObjectQuery<ElectricityDaily_Manual> _ElectricityDaily_Manual;
        private ObjectQuery<ElectricityDaily_ManualReading> _ElectricityDaily_ManualReading;
        private ObjectQuery<ElectricityHourly_Auto> _ElectricityHourly_Auto;
        private ObjectQuery<ElectricityMeter> _ElectricityMeter;
        private ObjectQuery<ElectricityMonthly_Auto> _ElectricityMonthly_Auto;
        private ObjectQuery<ElectricityRealtime> _ElectricityRealtime;
        private ObjectQuery<GasDaily_Manual> _GasDaily_Manual;
        private ObjectQuery<Group> _Group;
        private ObjectQuery<GroupMeter> _GroupMeter;
        private ObjectQuery<GroupUser> _GroupUser;
        private ObjectQuery<LiveCarbonIntensity> _LiveCarbonIntensity;
        public ObjectQuery<ElectricityDaily_Auto> ElectricityDaily_Auto
        {
            get
            {
                if ((this._ElectricityDaily_Auto == null))
                {
                    this._ElectricityDaily_Auto = base.CreateQuery<ElectricityDaily_Auto>("[ElectricityDaily_Auto]");
                }
                return this._ElectricityDaily_Auto;
            }
        }
        public ObjectQuery<ElectricityDaily_Manual> ElectricityDaily_Manual
        {
            get
            {
                if ((this._ElectricityDaily_Manual == null))
                {
                    this._ElectricityDaily_Manual = base.CreateQuery<ElectricityDaily_Manual>("[ElectricityDaily_Manual]");
                }
                return this._ElectricityDaily_Manual;
            }
        }
        public ObjectQuery<ElectricityDaily_ManualReading> ElectricityDaily_ManualReading
        {
            get
            {
                if ((this._ElectricityDaily_ManualReading == null))
                {
                    this._ElectricityDaily_ManualReading = base.CreateQuery<ElectricityDaily_ManualReading>("[ElectricityDaily_ManualReading]");
                }
                return this._ElectricityDaily_ManualReading;
            }
        }
        public ObjectQuery<ElectricityHourly_Auto> ElectricityHourly_Auto
        {
            get
            {
                if ((this._ElectricityHourly_Auto == null))
                {
                    this._ElectricityHourly_Auto = base.CreateQuery<ElectricityHourly_Auto>("[ElectricityHourly_Auto]");
                }
                return this._ElectricityHourly_Auto;
            }
        }
        public ObjectQuery<ElectricityMeter> ElectricityMeter
        {
            get
            {
                if ((this._ElectricityMeter == null))
                {
                    this._ElectricityMeter = base.CreateQuery<ElectricityMeter>("[ElectricityMeter]");
                }
                return this._ElectricityMeter;
            }
        }
        public ObjectQuery<ElectricityMonthly_Auto> ElectricityMonthly_Auto
        {
            get
            {
                if ((this._ElectricityMonthly_Auto == null))
                {
                    this._ElectricityMonthly_Auto = base.CreateQuery<ElectricityMonthly_Auto>("[ElectricityMonthly_Auto]");
                }
                return this._ElectricityMonthly_Auto;
            }
        }
        public ObjectQuery<ElectricityRealtime> ElectricityRealtime
        {
            get
            {
                if ((this._ElectricityRealtime == null))
                {
                    this._ElectricityRealtime = base.CreateQuery<ElectricityRealtime>("[ElectricityRealtime]");
                }
                return this._ElectricityRealtime;
            }
        }
        public ObjectQuery<GasDaily_Manual> GasDaily_Manual
        {
            get
            {
                if ((this._GasDaily_Manual == null))
                {
                    this._GasDaily_Manual = base.CreateQuery<GasDaily_Manual>("[GasDaily_Manual]");
                }
                return this._GasDaily_Manual;
            }
        }
        public ObjectQuery<Group> Group
        {
            get
            {
                if ((this._Group == null))
                {
                    this._Group = base.CreateQuery<Group>("[Group]");
                }
                return this._Group;
            }
        }
        public ObjectQuery<GroupMeter> GroupMeter
        {
            get
            {
                if ((this._GroupMeter == null))
                {
                    this._GroupMeter = base.CreateQuery<GroupMeter>("[GroupMeter]");
                }
                return this._GroupMeter;
            }
        }
        public ObjectQuery<GroupUser> GroupUser
        {
            get
            {
                if ((this._GroupUser == null))
                {
                    this._GroupUser = base.CreateQuery<GroupUser>("[GroupUser]");
                }
                return this._GroupUser;
            }
        }
        public ObjectQuery<LiveCarbonIntensity> LiveCarbonIntensity
        {
            get
            {
                if ((this._LiveCarbonIntensity == null))
                {
                    this._LiveCarbonIntensity = base.CreateQuery<LiveCarbonIntensity>("[LiveCarbonIntensity]");
                }
                return this._LiveCarbonIntensity;
            }
        }
        public zenvozaEntities() : 
                base("name=zenvozaEntities", "zenvozaEntities")
        {
        }
        public zenvozaEntities(string connectionString) : 
                base(connectionString, "zenvozaEntities")
        {
        }
        public zenvozaEntities(EntityConnection connection) : 
                base(connection, "zenvozaEntities")
        {
        }
        public void AddToElectricityDaily_Auto(ElectricityDaily_Auto electricityDaily_Auto)
        {
            base.AddObject("ElectricityDaily_Auto", electricityDaily_Auto);
        }
        public void AddToElectricityDaily_Manual(ElectricityDaily_Manual electricityDaily_Manual)
        {
            base.AddObject("ElectricityDaily_Manual", electricityDaily_Manual);
        }
        public void AddToElectricityDaily_ManualReading(ElectricityDaily_ManualReading electricityDaily_ManualReading)
        {
            base.AddObject("ElectricityDaily_ManualReading", electricityDaily_ManualReading);
        }
        public void AddToElectricityHourly_Auto(ElectricityHourly_Auto electricityHourly_Auto)
        {
            base.AddObject("ElectricityHourly_Auto", electricityHourly_Auto);
        }
        public void AddToElectricityMeter(ElectricityMeter electricityMeter)
        {
            base.AddObject("ElectricityMeter", electricityMeter);
        }
        public void AddToElectricityMonthly_Auto(ElectricityMonthly_Auto electricityMonthly_Auto)
        {
            base.AddObject("ElectricityMonthly_Auto", electricityMonthly_Auto);
        }
        public void AddToElectricityRealtime(ElectricityRealtime electricityRealtime)
        {
            base.AddObject("ElectricityRealtime", electricityRealtime);
        }
        public void AddToGasDaily_Manual(GasDaily_Manual gasDaily_Manual)
        {
            base.AddObject("GasDaily_Manual", gasDaily_Manual);
        }
        public void AddToGroup(Group group)
        {
            base.AddObject("Group", group);
        }
        public void AddToGroupMeter(GroupMeter groupMeter)
        {
            base.AddObject("GroupMeter", groupMeter);
        }
        public void AddToGroupUser(GroupUser groupUser)
        {
            base.AddObject("GroupUser", groupUser);
        }
        public void AddToLiveCarbonIntensity(LiveCarbonIntensity liveCarbonIntensity)
        {
            base.AddObject("LiveCarbonIntensity", liveCarbonIntensity);
        }
    }
}
