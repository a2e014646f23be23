namespace Zenvoza.Repository.EntityFramework {
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class zenvozaEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new zenvozaEntities object using the connection string found in the 'zenvozaEntities' section of the application configuration file.
        /// </summary>
        public zenvozaEntities()
            : base("name=zenvozaEntities", "zenvozaEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new zenvozaEntities object.
        /// </summary>
        public zenvozaEntities(string connectionString)
            : base(connectionString, "zenvozaEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new zenvozaEntities object.
        /// </summary>
        public zenvozaEntities(EntityConnection connection)
            : base(connection, "zenvozaEntities")
        {
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// Each set property builds its ObjectQuery once per context and reuses it. Queries
        /// composed from it run only when enumerated.
        /// </summary>
        public ObjectQuery<ElectricityDaily_Auto> ElectricityDaily_Auto
        {
            get
            {
                if ((_ElectricityDaily_Auto == null))
                {
                    // Brackets quote the entity set name in Entity SQL. The text must equal the
                    // set name in the model, or the query fails when it is built.
                    _ElectricityDaily_Auto = base.CreateQuery<ElectricityDaily_Auto>("[ElectricityDaily_Auto]");
                }
                return _ElectricityDaily_Auto;
            }
        }
        private ObjectQuery<ElectricityDaily_Auto> _ElectricityDaily_Auto;
    
        public ObjectQuery<ElectricityDaily_Manual> ElectricityDaily_Manual
        {
            get
            {
                if ((_ElectricityDaily_Manual == null))
                {
                    _ElectricityDaily_Manual = base.CreateQuery<ElectricityDaily_Manual>("[ElectricityDaily_Manual]");
                }
                return _ElectricityDaily_Manual;
            }
        }
        private ObjectQuery<ElectricityDaily_Manual> _ElectricityDaily_Manual;
    
        public ObjectQuery<ElectricityDaily_ManualReading> ElectricityDaily_ManualReading
        {
            get
            {
                if ((_ElectricityDaily_ManualReading == null))
                {
                    _ElectricityDaily_ManualReading = base.CreateQuery<ElectricityDaily_ManualReading>("[ElectricityDaily_ManualReading]");
                }
                return _ElectricityDaily_ManualReading;
            }
        }
        private ObjectQuery<ElectricityDaily_ManualReading> _ElectricityDaily_ManualReading;
    
        public ObjectQuery<ElectricityHourly_Auto> ElectricityHourly_Auto
        {
            get
            {
                if ((_ElectricityHourly_Auto == null))
                {
                    _ElectricityHourly_Auto = base.CreateQuery<ElectricityHourly_Auto>("[ElectricityHourly_Auto]");
                }
                return _ElectricityHourly_Auto;
            }
        }
        private ObjectQuery<ElectricityHourly_Auto> _ElectricityHourly_Auto;
    
        public ObjectQuery<ElectricityMeter> ElectricityMeter
        {
            get
            {
                if ((_ElectricityMeter == null))
                {
                    _ElectricityMeter = base.CreateQuery<ElectricityMeter>("[ElectricityMeter]");
                }
                return _ElectricityMeter;
            }
        }
        private ObjectQuery<ElectricityMeter> _ElectricityMeter;
    
        public ObjectQuery<ElectricityMonthly_Auto> ElectricityMonthly_Auto
        {
            get
            {
                if ((_ElectricityMonthly_Auto == null))
                {
                    _ElectricityMonthly_Auto = base.CreateQuery<ElectricityMonthly_Auto>("[ElectricityMonthly_Auto]");
                }
                return _ElectricityMonthly_Auto;
            }
        }
        private ObjectQuery<ElectricityMonthly_Auto> _ElectricityMonthly_Auto;
    
        public ObjectQuery<ElectricityRealtime> ElectricityRealtime
        {
            get
            {
                if ((_ElectricityRealtime == null))
                {
                    _ElectricityRealtime = base.CreateQuery<ElectricityRealtime>("[ElectricityRealtime]");
                }
                return _ElectricityRealtime;
            }
        }
        private ObjectQuery<ElectricityRealtime> _ElectricityRealtime;
    
        public ObjectQuery<GasDaily_Manual> GasDaily_Manual
        {
            get
            {
                if ((_GasDaily_Manual == null))
                {
                    _GasDaily_Manual = base.CreateQuery<GasDaily_Manual>("[GasDaily_Manual]");
                }
                return _GasDaily_Manual;
            }
        }
        private ObjectQuery<GasDaily_Manual> _GasDaily_Manual;
    
        public ObjectQuery<Group> Group
        {
            get
            {
                if ((_Group == null))
                {
                    // Group is an Entity SQL keyword, so the brackets here are required rather
                    // than stylistic.
                    _Group = base.CreateQuery<Group>("[Group]");
                }
                return _Group;
            }
        }
        private ObjectQuery<Group> _Group;
    
        public ObjectQuery<GroupMeter> GroupMeter
        {
            get
            {
                if ((_GroupMeter == null))
                {
                    _GroupMeter = base.CreateQuery<GroupMeter>("[GroupMeter]");
                }
                return _GroupMeter;
            }
        }
        private ObjectQuery<GroupMeter> _GroupMeter;
    
        public ObjectQuery<GroupUser> GroupUser
        {
            get
            {
                if ((_GroupUser == null))
                {
                    _GroupUser = base.CreateQuery<GroupUser>("[GroupUser]");
                }
                return _GroupUser;
            }
        }
        private ObjectQuery<GroupUser> _GroupUser;
    
        public ObjectQuery<LiveCarbonIntensity> LiveCarbonIntensity
        {
            get
            {
                if ((_LiveCarbonIntensity == null))
                {
                    _LiveCarbonIntensity = base.CreateQuery<LiveCarbonIntensity>("[LiveCarbonIntensity]");
                }
                return _LiveCarbonIntensity;
            }
        }
        private ObjectQuery<LiveCarbonIntensity> _LiveCarbonIntensity;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityDaily_Auto EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityDaily_Auto(ElectricityDaily_Auto electricityDaily_Auto)
        {
            // The string must equal the entity set name in the model. The object enters the Added
            // state and is inserted on the next save.
            base.AddObject("ElectricityDaily_Auto", electricityDaily_Auto);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityDaily_Manual EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityDaily_Manual(ElectricityDaily_Manual electricityDaily_Manual)
        {
            base.AddObject("ElectricityDaily_Manual", electricityDaily_Manual);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityDaily_ManualReading EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityDaily_ManualReading(ElectricityDaily_ManualReading electricityDaily_ManualReading)
        {
            base.AddObject("ElectricityDaily_ManualReading", electricityDaily_ManualReading);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityHourly_Auto EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityHourly_Auto(ElectricityHourly_Auto electricityHourly_Auto)
        {
            base.AddObject("ElectricityHourly_Auto", electricityHourly_Auto);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityMeter EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityMeter(ElectricityMeter electricityMeter)
        {
            base.AddObject("ElectricityMeter", electricityMeter);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityMonthly_Auto EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityMonthly_Auto(ElectricityMonthly_Auto electricityMonthly_Auto)
        {
            base.AddObject("ElectricityMonthly_Auto", electricityMonthly_Auto);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ElectricityRealtime EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToElectricityRealtime(ElectricityRealtime electricityRealtime)
        {
            base.AddObject("ElectricityRealtime", electricityRealtime);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the GasDaily_Manual EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGasDaily_Manual(GasDaily_Manual gasDaily_Manual)
        {
            base.AddObject("GasDaily_Manual", gasDaily_Manual);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Group EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGroup(Group group)
        {
            base.AddObject("Group", group);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the GroupMeter EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGroupMeter(GroupMeter groupMeter)
        {
            base.AddObject("GroupMeter", groupMeter);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the GroupUser EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGroupUser(GroupUser groupUser)
        {
            base.AddObject("GroupUser", groupUser);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LiveCarbonIntensity EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLiveCarbonIntensity(LiveCarbonIntensity liveCarbonIntensity)
        {
            base.AddObject("LiveCarbonIntensity", liveCarbonIntensity);
        }

        #endregion
        #region Function Imports
        /// <summary>
        /// Runs the ElectricityRealtimeInsert function import at once rather than at save time. The
        /// returned ObjectResult can be enumerated only once.
        /// </summary>
        public ObjectResult<ElectricityRealtime> ElectricityRealtimeInsert(Nullable<global::System.DateTime> cc_dateTime, Nullable<global::System.Int32> cc_watts, Nullable<global::System.Int64> cc_joules, Nullable<global::System.Int32> cc_meterId)
        {
            ObjectParameter cc_dateTimeParameter;
            // A null argument still gets a parameter of the declared type, so the procedure
            // receives a database null instead of missing the parameter. Parameter names must
            // match the function import.
            if (cc_dateTime.HasValue)
            {
                cc_dateTimeParameter = new ObjectParameter("cc_dateTime", cc_dateTime);
            }
            else
            {
                cc_dateTimeParameter = new ObjectParameter("cc_dateTime", typeof(global::System.DateTime));
            }
            ObjectParameter cc_wattsParameter;
            if (cc_watts.HasValue)
            {
                cc_wattsParameter = new ObjectParameter("cc_watts", cc_watts);
            }
            else
            {
                cc_wattsParameter = new ObjectParameter("cc_watts", typeof(global::System.Int32));
            }
            // An Int32 would cap joules at 2,147,483,647, which is about 596 kWh, so this
            // parameter is Int64.
            ObjectParameter cc_joulesParameter;
            if (cc_joules.HasValue)
            {
                cc_joulesParameter = new ObjectParameter("cc_joules", cc_joules);
            }
            else
            {
                cc_joulesParameter = new ObjectParameter("cc_joules", typeof(global::System.Int64));
            }
            ObjectParameter cc_meterIdParameter;
            if (cc_meterId.HasValue)
            {
                cc_meterIdParameter = new ObjectParameter("cc_meterId", cc_meterId);
            }
            else
            {
                cc_meterIdParameter = new ObjectParameter("cc_meterId", typeof(global::System.Int32));
            }
            // Returned rows are materialised as ElectricityRealtime entities. With the default
            // merge option they are attached to this context.
            return base.ExecuteFunction<ElectricityRealtime>("ElectricityRealtimeInsert", cc_dateTimeParameter, cc_wattsParameter, cc_joulesParameter, cc_meterIdParameter);
        }
    
        /// <summary>
        /// Uses the same null-to-typed-parameter pattern for daily totals. The energy value is a
        /// decimal kWh here rather than integer joules.
        /// </summary>
        public ObjectResult<ElectricityDaily_Auto> ElectricityDaily_AutoInsert(Nullable<global::System.DateTime> ad_day, Nullable<global::System.Decimal> ad_kWh, Nullable<global::System.Int32> ad_meterId)
        {
            ObjectParameter ad_dayParameter;
            if (ad_day.HasValue)
            {
                ad_dayParameter = new ObjectParameter("ad_day", ad_day);
            }
            else
            {
                ad_dayParameter = new ObjectParameter("ad_day", typeof(global::System.DateTime));
            }
            ObjectParameter ad_kWhParameter;
            if (ad_kWh.HasValue)
            {
                ad_kWhParameter = new ObjectParameter("ad_kWh", ad_kWh);
            }
            else
            {
                ad_kWhParameter = new ObjectParameter("ad_kWh", typeof(global::System.Decimal));
            }
            ObjectParameter ad_meterIdParameter;
            if (ad_meterId.HasValue)
            {
                ad_meterIdParameter = new ObjectParameter("ad_meterId", ad_meterId);
            }
            else
            {
                ad_meterIdParameter = new ObjectParameter("ad_meterId", typeof(global::System.Int32));
            }
            // The function name and the parameter order must match the import declared in the
            // model.
            return base.ExecuteFunction<ElectricityDaily_Auto>("ElectricityDaily_AutoInsert", ad_dayParameter, ad_kWhParameter, ad_meterIdParameter);
        }
    
        /// <summary>
        /// Hourly variant of the same pattern. ah_hour carries the period start as a DateTime.
        /// </summary>
        public ObjectResult<ElectricityHourly_Auto> ElectricityHourly_AutoInsert(Nullable<global::System.DateTime> ah_hour, Nullable<global::System.Decimal> ah_kWh, Nullable<global::System.Int32> ah_meterId)
        {
            ObjectParameter ah_hourParameter;
            if (ah_hour.HasValue)
            {
                ah_hourParameter = new ObjectParameter("ah_hour", ah_hour);
            }
            else
            {
                ah_hourParameter = new ObjectParameter("ah_hour", typeof(global::System.DateTime));
            }
            ObjectParameter ah_kWhParameter;
            if (ah_kWh.HasValue)
            {
                ah_kWhParameter = new ObjectParameter("ah_kWh", ah_kWh);
            }
            else
            {
                ah_kWhParameter = new ObjectParameter("ah_kWh", typeof(global::System.Decimal));
            }
            ObjectParameter ah_meterIdParameter;
            if (ah_meterId.HasValue)
            {
                ah_meterIdParameter = new ObjectParameter("ah_meterId", ah_meterId);
            }
            else
            {
                ah_meterIdParameter = new ObjectParameter("ah_meterId", typeof(global::System.Int32));
            }
            return base.ExecuteFunction<ElectricityHourly_Auto>("ElectricityHourly_AutoInsert", ah_hourParameter, ah_kWhParameter, ah_meterIdParameter);
        }
    
        /// <summary>
        /// Monthly variant of the same pattern. A null argument is still passed as a typed database
        /// null.
        /// </summary>
        public ObjectResult<ElectricityMonthly_Auto> ElectricityMonthly_AutoInsert(Nullable<global::System.DateTime> am_month, Nullable<global::System.Decimal> am_kWh, Nullable<global::System.Int32> am_meterId)
        {
            ObjectParameter am_monthParameter;
            if (am_month.HasValue)
            {
                am_monthParameter = new ObjectParameter("am_month", am_month);
            }
            else
            {
                am_monthParameter = new ObjectParameter("am_month", typeof(global::System.DateTime));
            }
            ObjectParameter am_kWhParameter;
            if (am_kWh.HasValue)
            {
                am_kWhParameter = new ObjectParameter("am_kWh", am_kWh);
            }
            else
            {
                am_kWhParameter = new ObjectParameter("am_kWh", typeof(global::System.Decimal));
            }
            ObjectParameter am_meterIdParameter;
            if (am_meterId.HasValue)
            {
                am_meterIdParameter = new ObjectParameter("am_meterId", am_meterId);
            }
            else
            {
                am_meterIdParameter = new ObjectParameter("am_meterId", typeof(global::System.Int32));
            }
            return base.ExecuteFunction<ElectricityMonthly_Auto>("ElectricityMonthly_AutoInsert", am_monthParameter, am_kWhParameter, am_meterIdParameter);
        }

        #endregion
    }
}
