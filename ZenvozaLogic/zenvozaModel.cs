/*
 * Maps a database schema onto an Entity Framework ObjectContext named zenvozaEntities and onto
 * entity classes whose properties report every change to that context. These assembly attributes
 * declare the associations. Each has one ElectricityMeter or Group end and a many end. The
 * navigation properties below find their relationship by the same "zenvozaModel.FK_..." strings,
 * so a name changed here must change there too. Callers create a context, read through its lazily
 * built query properties, add new entities through the AddTo methods or by linking them to a
 * tracked parent, then save. The trailing true marks the GroupUser association as backed by a
 * foreign key property.
 */
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.ElectricityMeter), "ElectricityDaily_Manual", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.ElectricityDaily_Manual))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.ElectricityMeter), "ElectricityDaily_ManualReading", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.ElectricityDaily_ManualReading))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.ElectricityMeter), "ElectricityHourly_Auto", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.ElectricityHourly_Auto))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.ElectricityMeter), "ElectricityMonthly_Auto", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.ElectricityMonthly_Auto))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.ElectricityMeter), "ElectricityRealtime", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.ElectricityRealtime))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_GroupMeter_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.ElectricityMeter), "GroupMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.GroupMeter))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_GroupMeter_Group", "Group", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.Group), "GroupMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.GroupMeter))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("zenvozaModel", "FK_GroupUser_Group", "Group", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenvozaLogic.Group), "GroupUser", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenvozaLogic.GroupUser), true)]

namespace ZenvozaLogic
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// There are no comments for zenvozaEntities in the schema.
    /// </summary>
    public partial class zenvozaEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new zenvozaEntities object using the connection string found in the 'zenvozaEntities' section of the application configuration file.
        /// </summary>
        public zenvozaEntities() : 
                base("name=zenvozaEntities", "zenvozaEntities")
        {
            // The base call reads the connection string named zenvozaEntities from the application
            // configuration. It also sets zenvozaEntities as the default container, which lets
            // bracketed Entity SQL names such as "[ElectricityMeter]" in the query properties
            // resolve without a container prefix. OnContextCreated runs last, after the base
            // constructor has finished, so any hook body sees a fully set up context.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new zenvozaEntities object.
        /// </summary>
        public zenvozaEntities(string connectionString) : 
                base(connectionString, "zenvozaEntities")
        {
            // The string may be a full entity connection string or a "name=..." reference into
            // configuration. The default container and the closing hook call match the
            // parameterless constructor, so queries behave the same whichever constructor is used.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new zenvozaEntities object.
        /// </summary>
        public zenvozaEntities(EntityConnection connection) : 
                base(connection, "zenvozaEntities")
        {
            // Takes an EntityConnection the caller has already built. The container name and hook
            // call match the other two constructors.
            OnContextCreated();
        }

        /// <summary>
        /// Partial hook for other parts of this partial class. If no part supplies a body, the
        /// calls in all three constructors do nothing. A body supplied in another part runs on
        /// every construction path.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// There are no comments for aspnet_Users in the schema.
        /// </summary>
        public ObjectQuery<aspnet_Users> aspnet_Users
        {
            // Each query property follows the same pattern. The first read builds an ObjectQuery
            // from an Entity SQL entity-set name and stores it, and later reads on the same
            // context return that stored object. Only the query definition is kept: enumerating it
            // still goes to the database each time, so results are not cached here.
            get
            {
                if ((_aspnet_Users == null))
                {
                    // The square brackets quote the entity-set name as an Entity SQL identifier,
                    // and the set is looked up in the default container given to the base
                    // constructor.
                    _aspnet_Users = base.CreateQuery<aspnet_Users>("[aspnet_Users]");
                }
                return _aspnet_Users;
            }
        }
        /// <summary>
        /// Backing field for the query above. It is null until the first read and belongs to one
        /// context instance, so separate contexts never share a query object.
        /// </summary>
        private ObjectQuery<aspnet_Users> _aspnet_Users;
    
        /// <summary>
        /// There are no comments for DailyElectricity in the schema.
        /// </summary>
        public ObjectQuery<DailyElectricity> DailyElectricity
        {
            get
            {
                if ((_DailyElectricity == null))
                {
                    // DailyElectricity is reached only through this query. No association declared
                    // above names it.
                    _DailyElectricity = base.CreateQuery<DailyElectricity>("[DailyElectricity]");
                }
                return _DailyElectricity;
            }
        }
        private ObjectQuery<DailyElectricity> _DailyElectricity;
    
        /// <summary>
        /// There are no comments for ElectricityDaily_Manual in the schema.
        /// </summary>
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
    
        /// <summary>
        /// There are no comments for ElectricityDaily_ManualReading in the schema.
        /// </summary>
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
    
        /// <summary>
        /// There are no comments for ElectricityHourly_Auto in the schema.
        /// </summary>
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
    
        /// <summary>
        /// There are no comments for ElectricityMeter in the schema.
        /// </summary>
        public ObjectQuery<ElectricityMeter> ElectricityMeter
        {
            get
            {
                if ((_ElectricityMeter == null))
                {
                    // UpdateHelper.CreateElectricityReadings starts from this query with
                    // Include("ElectricityDaily_Manual"). Include returns a new query, so the
                    // object cached in this field keeps no include and other readers are not
                    // affected.
                    _ElectricityMeter = base.CreateQuery<ElectricityMeter>("[ElectricityMeter]");
                }
                return _ElectricityMeter;
            }
        }
        private ObjectQuery<ElectricityMeter> _ElectricityMeter;
    
        /// <summary>
        /// There are no comments for ElectricityMonthly_Auto in the schema.
        /// </summary>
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
    
        /// <summary>
        /// There are no comments for ElectricityRealtime in the schema.
        /// </summary>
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
    
        /// <summary>
        /// There are no comments for Group in the schema.
        /// </summary>
        public ObjectQuery<Group> Group
        {
            get
            {
                if ((_Group == null))
                {
                    // The brackets matter most here, because GROUP is an Entity SQL keyword and
                    // the set name would not parse unquoted.
                    _Group = base.CreateQuery<Group>("[Group]");
                }
                return _Group;
            }
        }
        private ObjectQuery<Group> _Group;
    
        /// <summary>
        /// There are no comments for GroupMeter in the schema.
        /// </summary>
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
    
        /// <summary>
        /// There are no comments for GroupUser in the schema.
        /// </summary>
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

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Method for adding a new object to the aspnet_Users EntitySet.
        /// </summary>
        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            // Each AddTo method passes the entity-set name as a string to AddObject, so the string
            // must match a set in the container. AddObject puts the object, and any new objects
            // reachable from it through navigation properties, in the Added state. Nothing is
            // written until SaveChanges.
            base.AddObject("aspnet_Users", aspnet_Users);
        }
    
        /// <summary>
        /// Method for adding a new object to the DailyElectricity EntitySet.
        /// </summary>
        public void AddToDailyElectricity(DailyElectricity dailyElectricity)
        {
            base.AddObject("DailyElectricity", dailyElectricity);
        }
    
        /// <summary>
        /// Method for adding a new object to the ElectricityDaily_Manual EntitySet.
        /// </summary>
        public void AddToElectricityDaily_Manual(ElectricityDaily_Manual electricityDaily_Manual)
        {
            // This is the direct route for a daily manual row. SaveNewElectricityReadings in
            // UpdateHelper takes the other route: it adds rows to a meter's
            // ElectricityDaily_Manual collection, and for db.SaveChanges to insert them that meter
            // must be attached to db.
            base.AddObject("ElectricityDaily_Manual", electricityDaily_Manual);
        }
    
        /// <summary>
        /// Method for adding a new object to the ElectricityDaily_ManualReading EntitySet.
        /// </summary>
        public void AddToElectricityDaily_ManualReading(ElectricityDaily_ManualReading electricityDaily_ManualReading)
        {
            base.AddObject("ElectricityDaily_ManualReading", electricityDaily_ManualReading);
        }
    
        /// <summary>
        /// Method for adding a new object to the ElectricityHourly_Auto EntitySet.
        /// </summary>
        public void AddToElectricityHourly_Auto(ElectricityHourly_Auto electricityHourly_Auto)
        {
            base.AddObject("ElectricityHourly_Auto", electricityHourly_Auto);
        }
    
        /// <summary>
        /// Method for adding a new object to the ElectricityMeter EntitySet.
        /// </summary>
        public void AddToElectricityMeter(ElectricityMeter electricityMeter)
        {
            // A meter added here enters the Added state together with any new rows already linked
            // to it through its navigation collections.
            base.AddObject("ElectricityMeter", electricityMeter);
        }
    
        /// <summary>
        /// Method for adding a new object to the ElectricityMonthly_Auto EntitySet.
        /// </summary>
        public void AddToElectricityMonthly_Auto(ElectricityMonthly_Auto electricityMonthly_Auto)
        {
            base.AddObject("ElectricityMonthly_Auto", electricityMonthly_Auto);
        }
    
        /// <summary>
        /// Method for adding a new object to the ElectricityRealtime EntitySet.
        /// </summary>
        public void AddToElectricityRealtime(ElectricityRealtime electricityRealtime)
        {
            base.AddObject("ElectricityRealtime", electricityRealtime);
        }
    
        /// <summary>
        /// Method for adding a new object to the Group EntitySet.
        /// </summary>
        public void AddToGroup(Group group)
        {
            base.AddObject("Group", group);
        }
    
        /// <summary>
        /// Method for adding a new object to the GroupMeter EntitySet.
        /// </summary>
        public void AddToGroupMeter(GroupMeter groupMeter)
        {
            base.AddObject("GroupMeter", groupMeter);
        }
    
        /// <summary>
        /// Method for adding a new object to the GroupUser EntitySet.
        /// </summary>
        public void AddToGroupUser(GroupUser groupUser)
        {
            base.AddObject("GroupUser", groupUser);
        }

        #endregion
    }

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="aspnet_Users")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Users : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Users object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static aspnet_Users Createaspnet_Users(global::System.Guid applicationId, global::System.Guid userId, global::System.String userName, global::System.String loweredUserName, global::System.Boolean isAnonymous, global::System.DateTime lastActivityDate)
        {
            // The factory sets every property the model marks as non-nullable and leaves
            // MobileAlias null. Each assignment goes through the property setter, but the new
            // object belongs to no context yet, so nothing is tracked until it is added or
            // attached.
            aspnet_Users aspnet_Users = new aspnet_Users();
            aspnet_Users.ApplicationId = applicationId;
            aspnet_Users.UserId = userId;
            aspnet_Users.UserName = userName;
            aspnet_Users.LoweredUserName = loweredUserName;
            aspnet_Users.IsAnonymous = isAnonymous;
            aspnet_Users.LastActivityDate = lastActivityDate;
            return aspnet_Users;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            // The key of aspnet_Users combines the six properties marked EntityKeyProperty, which
            // is every scalar except MobileAlias. Two instances count as the same entity only when
            // all six values match.
            get
            {
                return _ApplicationId;
            }
            // Every setter in this file keeps one order. The OnXChanging hook sees the incoming
            // value first, then ReportPropertyChanging notifies the change tracker and
            // PropertyChanging listeners while the old value is still in place. The field is
            // assigned next, and finally ReportPropertyChanged and the OnXChanged hook run. For a
            // key property on an entity the context tracks as unchanged or modified,
            // ReportPropertyChanging throws, so key values can only be set before attaching or
            // while the entity is Added.
            set
            {
                OnApplicationIdChanging(value);
                ReportPropertyChanging("ApplicationId");
                // For a Guid, SetValidValue returns the value as given; only the string overloads
                // below check anything.
                _ApplicationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationId");
                OnApplicationIdChanged();
            }
        }
        private global::System.Guid _ApplicationId;
        /// <summary>
        /// The Changing hook receives the new value before it is stored, so a body in another part
        /// can inspect it or reject it by throwing. The Changed hook takes no argument and reads
        /// the stored field.
        /// </summary>
        partial void OnApplicationIdChanging(global::System.Guid value);
        partial void OnApplicationIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Guid _UserId;
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // The false argument forbids null. Assigning null to UserName raises a
                // ConstraintException before the field is assigned, though after
                // ReportPropertyChanging has already run.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredUserName
        {
            get
            {
                return _LoweredUserName;
            }
            set
            {
                OnLoweredUserNameChanging(value);
                ReportPropertyChanging("LoweredUserName");
                // Same null rule as UserName. The property stores whatever casing it is given;
                // nothing here lowers it.
                _LoweredUserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LoweredUserName");
                OnLoweredUserNameChanged();
            }
        }
        private global::System.String _LoweredUserName;
        partial void OnLoweredUserNameChanging(global::System.String value);
        partial void OnLoweredUserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String MobileAlias
        {
            get
            {
                return _MobileAlias;
            }
            set
            {
                OnMobileAliasChanging(value);
                ReportPropertyChanging("MobileAlias");
                // Passing true permits null, which makes this the only string property of
                // aspnet_Users that accepts one.
                _MobileAlias = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MobileAlias");
                OnMobileAliasChanged();
            }
        }
        private global::System.String _MobileAlias;
        partial void OnMobileAliasChanging(global::System.String value);
        partial void OnMobileAliasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                OnIsAnonymousChanging(value);
                ReportPropertyChanging("IsAnonymous");
                _IsAnonymous = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAnonymous");
                OnIsAnonymousChanged();
            }
        }
        private global::System.Boolean _IsAnonymous;
        partial void OnIsAnonymousChanging(global::System.Boolean value);
        partial void OnIsAnonymousChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                OnLastActivityDateChanging(value);
                ReportPropertyChanging("LastActivityDate");
                // LastActivityDate is part of the key, so updating it on a tracked entity that is
                // unchanged or modified hits the key rule described at the ApplicationId setter.
                _LastActivityDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastActivityDate");
                OnLastActivityDateChanged();
            }
        }
        private global::System.DateTime _LastActivityDate;
        partial void OnLastActivityDateChanging(global::System.DateTime value);
        partial void OnLastActivityDateChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="DailyElectricity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DailyElectricity : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DailyElectricity object.
        /// </summary>
        /// <param name="de_id">Initial value of the de_id property.</param>
        /// <param name="de_dateTime">Initial value of the de_dateTime property.</param>
        public static DailyElectricity CreateDailyElectricity(global::System.Int32 de_id, global::System.DateTime de_dateTime)
        {
            // The factory takes de_id and de_dateTime because together they form the key; the
            // three decimal measures stay null until set. The class has no navigation property, so
            // its rows are not linked to a meter through any association declared above.
            DailyElectricity dailyElectricity = new DailyElectricity();
            dailyElectricity.de_id = de_id;
            dailyElectricity.de_dateTime = de_dateTime;
            return dailyElectricity;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 de_id
        {
            get
            {
                return _de_id;
            }
            set
            {
                Onde_idChanging(value);
                ReportPropertyChanging("de_id");
                _de_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_id");
                Onde_idChanged();
            }
        }
        private global::System.Int32 _de_id;
        partial void Onde_idChanging(global::System.Int32 value);
        partial void Onde_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime de_dateTime
        {
            get
            {
                return _de_dateTime;
            }
            set
            {
                Onde_dateTimeChanging(value);
                ReportPropertyChanging("de_dateTime");
                // Here de_dateTime is part of the key, unlike in ElectricityDaily_Manual, so two
                // rows with the same de_id and different dates are different entities.
                _de_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_dateTime");
                Onde_dateTimeChanged();
            }
        }
        private global::System.DateTime _de_dateTime;
        partial void Onde_dateTimeChanging(global::System.DateTime value);
        partial void Onde_dateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_kWhTotal
        {
            get
            {
                return _de_kWhTotal;
            }
            set
            {
                Onde_kWhTotalChanging(value);
                ReportPropertyChanging("de_kWhTotal");
                // SetValidValue passes null through for this nullable decimal, so code reading the
                // value must handle a missing total.
                _de_kWhTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_kWhTotal");
                Onde_kWhTotalChanged();
            }
        }
        private Nullable<global::System.Decimal> _de_kWhTotal;
        partial void Onde_kWhTotalChanging(Nullable<global::System.Decimal> value);
        partial void Onde_kWhTotalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_kWhDaily
        {
            get
            {
                return _de_kWhDaily;
            }
            set
            {
                Onde_kWhDailyChanging(value);
                ReportPropertyChanging("de_kWhDaily");
                _de_kWhDaily = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_kWhDaily");
                Onde_kWhDailyChanged();
            }
        }
        private Nullable<global::System.Decimal> _de_kWhDaily;
        partial void Onde_kWhDailyChanging(Nullable<global::System.Decimal> value);
        partial void Onde_kWhDailyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_CO2
        {
            get
            {
                return _de_CO2;
            }
            set
            {
                Onde_CO2Changing(value);
                ReportPropertyChanging("de_CO2");
                // de_CO2 is only stored; nothing in this class derives it from the kWh values.
                _de_CO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_CO2");
                Onde_CO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _de_CO2;
        partial void Onde_CO2Changing(Nullable<global::System.Decimal> value);
        partial void Onde_CO2Changed();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="ElectricityDaily_Manual")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ElectricityDaily_Manual : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityDaily_Manual object.
        /// </summary>
        /// <param name="de_id">Initial value of the de_id property.</param>
        /// <param name="de_dateTime">Initial value of the de_dateTime property.</param>
        public static ElectricityDaily_Manual CreateElectricityDaily_Manual(global::System.Int32 de_id, global::System.DateTime de_dateTime)
        {
            // The key of ElectricityDaily_Manual is de_id alone. UpdateHelper builds these rows
            // with an object initializer instead of this factory, so de_id stays 0 while the date,
            // kWh values and meter are set there.
            ElectricityDaily_Manual electricityDaily_Manual = new ElectricityDaily_Manual();
            electricityDaily_Manual.de_id = de_id;
            electricityDaily_Manual.de_dateTime = de_dateTime;
            return electricityDaily_Manual;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 de_id
        {
            get
            {
                return _de_id;
            }
            set
            {
                Onde_idChanging(value);
                ReportPropertyChanging("de_id");
                _de_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_id");
                Onde_idChanged();
            }
        }
        private global::System.Int32 _de_id;
        partial void Onde_idChanging(global::System.Int32 value);
        partial void Onde_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime de_dateTime
        {
            // CreateElectricityReadings orders a meter's rows by this value to find the latest
            // one, then steps forward from it a day at a time, so each row it builds falls one day
            // after the previous.
            get
            {
                return _de_dateTime;
            }
            set
            {
                Onde_dateTimeChanging(value);
                ReportPropertyChanging("de_dateTime");
                _de_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_dateTime");
                Onde_dateTimeChanged();
            }
        }
        private global::System.DateTime _de_dateTime;
        partial void Onde_dateTimeChanging(global::System.DateTime value);
        partial void Onde_dateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_kWhTotal
        {
            get
            {
                // This total may be null. CreateElectricityReadings reads de_kWhTotal.Value on the
                // latest row, which throws InvalidOperationException when that row holds null.
                return _de_kWhTotal;
            }
            set
            {
                Onde_kWhTotalChanging(value);
                ReportPropertyChanging("de_kWhTotal");
                _de_kWhTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_kWhTotal");
                Onde_kWhTotalChanged();
            }
        }
        private Nullable<global::System.Decimal> _de_kWhTotal;
        partial void Onde_kWhTotalChanging(Nullable<global::System.Decimal> value);
        partial void Onde_kWhTotalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_kWhDaily
        {
            get
            {
                // Every row built in one CreateElectricityReadings call gets the same figure: the
                // change since the last reading divided by the days between. For example, a last
                // total of 100 and a new total of 130 three days later give 10 per day, with
                // totals of 110, 120 and 130.
                return _de_kWhDaily;
            }
            set
            {
                Onde_kWhDailyChanging(value);
                ReportPropertyChanging("de_kWhDaily");
                _de_kWhDaily = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_kWhDaily");
                Onde_kWhDailyChanged();
            }
        }
        private Nullable<global::System.Decimal> _de_kWhDaily;
        partial void Onde_kWhDailyChanging(Nullable<global::System.Decimal> value);
        partial void Onde_kWhDailyChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            // Reads the meter through the RelationshipManager, using the relationship name and
            // role declared at the top of the file. It returns only what is already loaded or
            // linked, so an unloaded reference gives null until ElectricityMeterReference.Load()
            // runs.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning a meter sets this end of the association, and relationship fix-up also
            // puts this row into that meter's ElectricityDaily_Manual collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            // Exposes the EntityReference itself, which carries Load(), IsLoaded and the meter's
            // EntityKey, for callers that need those rather than the meter object.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one is passed to InitializeRelatedReference, which installs that
                // EntityReference object as this end of the relationship. To switch meters, assign
                // ElectricityMeter instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="ElectricityDaily_ManualReading")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ElectricityDaily_ManualReading : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityDaily_ManualReading object.
        /// </summary>
        /// <param name="mr_id">Initial value of the mr_id property.</param>
        /// <param name="mr_dateTime">Initial value of the mr_dateTime property.</param>
        /// <param name="mr_reading">Initial value of the mr_reading property.</param>
        public static ElectricityDaily_ManualReading CreateElectricityDaily_ManualReading(global::System.Int32 mr_id, global::System.DateTime mr_dateTime, global::System.Decimal mr_reading)
        {
            // Unlike the daily rows, a manual reading requires its value: mr_reading is a
            // non-nullable decimal, and the factory takes it together with the id and date.
            ElectricityDaily_ManualReading electricityDaily_ManualReading = new ElectricityDaily_ManualReading();
            electricityDaily_ManualReading.mr_id = mr_id;
            electricityDaily_ManualReading.mr_dateTime = mr_dateTime;
            electricityDaily_ManualReading.mr_reading = mr_reading;
            return electricityDaily_ManualReading;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 mr_id
        {
            get
            {
                return _mr_id;
            }
            set
            {
                Onmr_idChanging(value);
                ReportPropertyChanging("mr_id");
                _mr_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mr_id");
                Onmr_idChanged();
            }
        }
        private global::System.Int32 _mr_id;
        partial void Onmr_idChanging(global::System.Int32 value);
        partial void Onmr_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime mr_dateTime
        {
            get
            {
                return _mr_dateTime;
            }
            set
            {
                Onmr_dateTimeChanging(value);
                ReportPropertyChanging("mr_dateTime");
                // mr_dateTime is not part of the key, which is mr_id alone, so several readings
                // may share the same time.
                _mr_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mr_dateTime");
                Onmr_dateTimeChanged();
            }
        }
        private global::System.DateTime _mr_dateTime;
        partial void Onmr_dateTimeChanging(global::System.DateTime value);
        partial void Onmr_dateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal mr_reading
        {
            get
            {
                return _mr_reading;
            }
            set
            {
                Onmr_readingChanging(value);
                ReportPropertyChanging("mr_reading");
                _mr_reading = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mr_reading");
                Onmr_readingChanged();
            }
        }
        private global::System.Decimal _mr_reading;
        partial void Onmr_readingChanging(global::System.Decimal value);
        partial void Onmr_readingChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // This property uses its own association,
                // FK_ElectricityDaily_ManualReading_ElectricityMeter. A meter's readings and its
                // ElectricityDaily_Manual rows are therefore separate collections, and linking one
                // does not touch the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Same null rule as the reference setter of ElectricityDaily_Manual: only a
                // non-null EntityReference replaces the current one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="ElectricityHourly_Auto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ElectricityHourly_Auto : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityHourly_Auto object.
        /// </summary>
        /// <param name="ah_id">Initial value of the ah_id property.</param>
        /// <param name="ah_hour">Initial value of the ah_hour property.</param>
        public static ElectricityHourly_Auto CreateElectricityHourly_Auto(global::System.Int32 ah_id, global::System.DateTime ah_hour)
        {
            // The hourly factory requires ah_id and ah_hour; ah_kWh stays null until set.
            ElectricityHourly_Auto electricityHourly_Auto = new ElectricityHourly_Auto();
            electricityHourly_Auto.ah_id = ah_id;
            electricityHourly_Auto.ah_hour = ah_hour;
            return electricityHourly_Auto;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ah_id
        {
            get
            {
                return _ah_id;
            }
            set
            {
                Onah_idChanging(value);
                ReportPropertyChanging("ah_id");
                _ah_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ah_id");
                Onah_idChanged();
            }
        }
        private global::System.Int32 _ah_id;
        partial void Onah_idChanging(global::System.Int32 value);
        partial void Onah_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ah_hour
        {
            get
            {
                return _ah_hour;
            }
            set
            {
                // Nothing here truncates the value to a whole hour, so ah_hour stores exactly the
                // DateTime the caller assigns.
                Onah_hourChanging(value);
                ReportPropertyChanging("ah_hour");
                _ah_hour = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ah_hour");
                Onah_hourChanged();
            }
        }
        private global::System.DateTime _ah_hour;
        partial void Onah_hourChanging(global::System.DateTime value);
        partial void Onah_hourChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ah_kWh
        {
            get
            {
                return _ah_kWh;
            }
            set
            {
                Onah_kWhChanging(value);
                ReportPropertyChanging("ah_kWh");
                // Nullable like the daily totals, so a missing hourly value and a zero value stay
                // distinct.
                _ah_kWh = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ah_kWh");
                Onah_kWhChanged();
            }
        }
        private Nullable<global::System.Decimal> _ah_kWh;
        partial void Onah_kWhChanging(Nullable<global::System.Decimal> value);
        partial void Onah_kWhChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // A third association from ElectricityMeter. The same loading rule applies as for
                // the meter property of ElectricityDaily_Manual: null until loaded or linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("zenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
