/*
 * Defines the entity classes of the ZenvozaModel Entity Framework model: manual daily gas
 * readings, groups, the rows that join groups to electricity meters and to users, and live
 * carbon-intensity records. Each class derives from EntityObject. Every scalar setter wraps its
 * write in ReportPropertyChanging and ReportPropertyChanged so the owning ObjectContext can track
 * modifications, and StructuralObject.SetValidValue enforces nullability. Navigation properties
 * hold no data themselves; they go through the RelationshipManager, so both ends of a relationship
 * such as FK_GroupMeter_Group stay in step when either side changes. The static Create methods set
 * only the required non-nullable values.
 */
namespace Zenvoza.Repository.EntityFramework
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="GasDaily_Manual")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GasDaily_Manual : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GasDaily_Manual object.
        /// </summary>
        /// <param name="dg_id">Initial value of the dg_id property.</param>
        /// <param name="dg_dateTime">Initial value of the dg_dateTime property.</param>
        public static GasDaily_Manual CreateGasDaily_Manual(int dg_id, global::System.DateTime dg_dateTime)
        {
            // Only the key and the non-nullable date are set here. The volume, energy and CO2
            // values stay null, and the object is detached until it is added to a context.
            GasDaily_Manual gasDaily_Manual = new GasDaily_Manual();
            gasDaily_Manual.dg_id = dg_id;
            // Values are assigned through the property setters, so the same validation runs here
            // as for later updates.
            gasDaily_Manual.dg_dateTime = dg_dateTime;
            return gasDaily_Manual;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int dg_id
        {
            get
            {
                return _dg_id;
            }
            set
            {
                // A key setter reports a change only when the value differs, so reassigning the
                // same id raises no notifications; Entity Framework rejects a different key on an
                // entity it already tracks.
                if (_dg_id != value)
                {
                    // The change must be reported before the field is written so the tracker can
                    // capture the old value; ReportPropertyChanged afterwards marks the property
                    // modified.
                    this.ReportPropertyChanging("dg_id");
                    // For a non-nullable value type, SetValidValue returns the value as given.
                    _dg_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("dg_id");
                }
            }
        }
        /// <summary>
        /// Holds the key, which is 0 on a new object until it is set.
        /// </summary>
        private int _dg_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dg_dateTime
        {
            get
            {
                return _dg_dateTime;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same date to a tracked
                // entity still reports a change.
                this.ReportPropertyChanging("dg_dateTime");
                _dg_dateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dg_dateTime");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue unless it is set, for example by the factory.
        /// </summary>
        private global::System.DateTime _dg_dateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> dg_cubicMTotal
        {
            get
            {
                return _dg_cubicMTotal;
            }
            set
            {
                // Null is accepted and clears the stored total.
                this.ReportPropertyChanging("dg_cubicMTotal");
                _dg_cubicMTotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dg_cubicMTotal");
            }
        }
        private Nullable<decimal> _dg_cubicMTotal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> dg_cubicMDaily
        {
            get
            {
                return _dg_cubicMDaily;
            }
            set
            {
                this.ReportPropertyChanging("dg_cubicMDaily");
                // SetValidValue passes null through unchanged, as it does for every nullable
                // scalar here.
                _dg_cubicMDaily = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dg_cubicMDaily");
            }
        }
        /// <summary>
        /// The Total and Daily figures are stored independently; nothing in this class derives one
        /// from the other.
        /// </summary>
        private Nullable<decimal> _dg_cubicMDaily;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> dg_kWhTotal
        {
            get
            {
                return _dg_kWhTotal;
            }
            set
            {
                this.ReportPropertyChanging("dg_kWhTotal");
                _dg_kWhTotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dg_kWhTotal");
            }
        }
        private Nullable<decimal> _dg_kWhTotal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> dg_kWhDaily
        {
            get
            {
                return _dg_kWhDaily;
            }
            set
            {
                this.ReportPropertyChanging("dg_kWhDaily");
                // Energy uses the same nullable decimal mapping as volume, so a row may carry
                // volume without energy, or the reverse.
                _dg_kWhDaily = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dg_kWhDaily");
            }
        }
        private Nullable<decimal> _dg_kWhDaily;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> dg_CO2
        {
            get
            {
                return _dg_CO2;
            }
            set
            {
                this.ReportPropertyChanging("dg_CO2");
                // CO2 is stored as given; no value in this class is computed from the energy
                // fields.
                _dg_CO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dg_CO2");
            }
        }
        private Nullable<decimal> _dg_CO2;

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="Group")]
    [DataContractAttribute(IsReference=true)]
    public class Group : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Group object.
        /// </summary>
        /// <param name="gp_id">Initial value of the gp_id property.</param>
        /// <param name="gp_title">Initial value of the gp_title property.</param>
        public static Group CreateGroup(int gp_id, global::System.String gp_title)
        {
            // gp_title goes through its setter, so passing null makes this factory throw.
            Group group = new Group();
            group.gp_id = gp_id;
            group.gp_title = gp_title;
            return group;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int gp_id
        {
            get
            {
                return _gp_id;
            }
            set
            {
                // As with the other keys, only a different id raises change notifications.
                if (_gp_id != value)
                {
                    this.ReportPropertyChanging("gp_id");
                    _gp_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("gp_id");
                }
            }
        }
        private int _gp_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String gp_title
        {
            get
            {
                // Returns whatever was last set; the null check happens only on write.
                return _gp_title;
            }
            set
            {
                this.ReportPropertyChanging("gp_title");
                // With isNullable false, SetValidValue throws a ConstraintException for null; an
                // empty string still passes.
                _gp_title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("gp_title");
            }
        }
        private global::System.String _gp_title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String gp_description
        {
            get
            {
                return _gp_description;
            }
            set
            {
                this.ReportPropertyChanging("gp_description");
                // With isNullable true, the description can be cleared to null.
                _gp_description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("gp_description");
            }
        }
        private global::System.String _gp_description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> gp_open
        {
            get
            {
                return _gp_open;
            }
            set
            {
                this.ReportPropertyChanging("gp_open");
                // Has three states: true, false, or null when never set.
                _gp_open = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gp_open");
            }
        }
        private Nullable<bool> _gp_open;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_GroupMeter_Group", "GroupMeter")]
        public EntityCollection<GroupMeter> GroupMeter
        {
            get
            {
                // Returns the collection the relationship manager keeps for FK_GroupMeter_Group.
                // It holds only rows already loaded or added, and adding a GroupMeter here also
                // sets that row's Group reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupMeter>("ZenvozaModel.FK_GroupMeter_Group", "GroupMeter");
            }
            set
            {
                // Assigning null is ignored, so the collection cannot be detached this way. A
                // non-null collection, such as one produced by deserialization, is installed
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupMeter>("ZenvozaModel.FK_GroupMeter_Group", "GroupMeter", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_GroupUser_Group", "GroupUser")]
        public EntityCollection<GroupUser> GroupUser
        {
            get
            {
                // Uses the same pattern over FK_GroupUser_Group; each GroupUser row ties one user
                // GUID to this group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupUser>("ZenvozaModel.FK_GroupUser_Group", "GroupUser");
            }
            set
            {
                // Null is ignored, matching the GroupMeter collection setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupUser>("ZenvozaModel.FK_GroupUser_Group", "GroupUser", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="GroupMeter")]
    [DataContractAttribute(IsReference=true)]
    public class GroupMeter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GroupMeter object.
        /// </summary>
        /// <param name="gm_id">Initial value of the gm_id property.</param>
        public static GroupMeter CreateGroupMeter(int gm_id)
        {
            // Only the key is set; the Group and ElectricityMeter references stay null until they
            // are assigned.
            GroupMeter groupMeter = new GroupMeter();
            groupMeter.gm_id = gm_id;
            return groupMeter;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int gm_id
        {
            get
            {
                return _gm_id;
            }
            set
            {
                if (_gm_id != value)
                {
                    this.ReportPropertyChanging("gm_id");
                    // The write happens between the two reports so the tracker sees both the old
                    // key and the new one.
                    _gm_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("gm_id");
                }
            }
        }
        /// <summary>
        /// A GroupMeter row carries no data of its own beyond this key; its meaning lies in the two
        /// references below.
        /// </summary>
        private int _gm_id;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_GroupMeter_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Returns the related meter through the FK_GroupMeter_ElectricityMeter reference,
                // or null when the meter has not been assigned or loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning a meter replaces the link and updates the meter's side; assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Exposes the reference object itself, so callers can call Load or read its
                // EntityKey without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is ignored here as well, so the current reference object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_GroupMeter_Group", "Group")]
        public Group Group
        {
            get
            {
                // Uses the same relationship name as Group.GroupMeter, so setting the group here
                // also adds this row to that group's collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaModel.FK_GroupMeter_Group", "Group").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaModel.FK_GroupMeter_Group", "Group").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Group> GroupReference
        {
            // Returns the reference for FK_GroupMeter_Group rather than the group, so callers can
            // check IsLoaded and call Load.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaModel.FK_GroupMeter_Group", "Group");
            }
            set
            {
                // Null is ignored; InitializeRelatedReference installs a non-null reference, for
                // example after deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("ZenvozaModel.FK_GroupMeter_Group", "Group", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="GroupUser")]
    [DataContractAttribute(IsReference=true)]
    public class GroupUser : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GroupUser object.
        /// </summary>
        /// <param name="gu_id">Initial value of the gu_id property.</param>
        /// <param name="gu_userId">Initial value of the gu_userId property.</param>
        /// <param name="gu_owner">Initial value of the gu_owner property.</param>
        public static GroupUser CreateGroupUser(int gu_id, global::System.Guid gu_userId, global::System.Boolean gu_owner)
        {
            // All three non-nullable values are required, so a new row records the user and the
            // ownership flag from the start.
            GroupUser groupUser = new GroupUser();
            groupUser.gu_id = gu_id;
            groupUser.gu_userId = gu_userId;
            groupUser.gu_owner = gu_owner;
            return groupUser;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int gu_id
        {
            get
            {
                return _gu_id;
            }
            set
            {
                if (_gu_id != value)
                {
                    this.ReportPropertyChanging("gu_id");
                    _gu_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("gu_id");
                }
            }
        }
        private int _gu_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid gu_userId
        {
            get
            {
                // Holds the user's GUID directly; this class maps no user entity or navigation
                // property.
                return _gu_userId;
            }
            set
            {
                // Guid is a value type, so no null check applies, and SetValidValue returns it
                // unchanged.
                this.ReportPropertyChanging("gu_userId");
                _gu_userId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gu_userId");
            }
        }
        private global::System.Guid _gu_userId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean gu_owner
        {
            get
            {
                return _gu_owner;
            }
            set
            {
                // This non-nullable flag is false by default when the object is built without the
                // factory.
                this.ReportPropertyChanging("gu_owner");
                _gu_owner = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gu_owner");
            }
        }
        private global::System.Boolean _gu_owner;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_GroupUser_Group", "Group")]
        public Group Group
        {
            get
            {
                // Shares FK_GroupUser_Group with Group.GroupUser, so setting the group here and
                // adding the row to that collection describe the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaModel.FK_GroupUser_Group", "Group").Value;
            }
            // Setting null removes this row from its group on the relationship side.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaModel.FK_GroupUser_Group", "Group").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Group> GroupReference
        {
            get
            {
                // Returns the EntityReference, for example to load the group on demand or read its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaModel.FK_GroupUser_Group", "Group");
            }
            set
            {
                // Null is ignored; a non-null reference replaces the managed one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("ZenvozaModel.FK_GroupUser_Group", "Group", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="LiveCarbonIntensity")]
    [DataContractAttribute(IsReference=true)]
    public class LiveCarbonIntensity : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LiveCarbonIntensity object.
        /// </summary>
        /// <param name="lc_id">Initial value of the lc_id property.</param>
        public static LiveCarbonIntensity CreateLiveCarbonIntensity(int lc_id)
        {
            // Only the key is set; both time ranges and both intensities start null.
            LiveCarbonIntensity liveCarbonIntensity = new LiveCarbonIntensity();
            liveCarbonIntensity.lc_id = lc_id;
            return liveCarbonIntensity;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int lc_id
        {
            get
            {
                return _lc_id;
            }
            set
            {
                // As in the other entities, reassigning the same id changes nothing and reports
                // nothing.
                if (_lc_id != value)
                {
                    this.ReportPropertyChanging("lc_id");
                    _lc_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("lc_id");
                }
            }
        }
        private int _lc_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_startDateTime
        {
            get
            {
                // Returns null when the start time was never set.
                return _lc_startDateTime;
            }
            set
            {
                // Start and end bound the interval for lc_carbonIntensity. Nothing here checks
                // that the end follows the start, and either one may be null.
                this.ReportPropertyChanging("lc_startDateTime");
                _lc_startDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lc_startDateTime");
            }
        }
        private Nullable<global::System.DateTime> _lc_startDateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_endDateTime
        {
            get
            {
                return _lc_endDateTime;
            }
            set
            {
                // Like every field in this class except the key, the end of the interval is
                // nullable.
                this.ReportPropertyChanging("lc_endDateTime");
                _lc_endDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lc_endDateTime");
            }
        }
        private Nullable<global::System.DateTime> _lc_endDateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> lc_carbonIntensity
        {
            get
            {
                return _lc_carbonIntensity;
            }
            set
            {
                // Because the decimal is nullable, a record may carry a time range with no
                // intensity value yet.
                this.ReportPropertyChanging("lc_carbonIntensity");
                _lc_carbonIntensity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lc_carbonIntensity");
            }
        }
        private Nullable<decimal> _lc_carbonIntensity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_rollingMeanStartDateTime
        {
            get
            {
                return _lc_rollingMeanStartDateTime;
            }
            set
            {
                // The rolling-mean window is stored separately from the interval above; no code
                // here keeps the two windows or their values consistent.
                this.ReportPropertyChanging("lc_rollingMeanStartDateTime");
                _lc_rollingMeanStartDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lc_rollingMeanStartDateTime");
            }
        }
        private Nullable<global::System.DateTime> _lc_rollingMeanStartDateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_rollingMeanEndDateTime
        {
            get
            {
                return _lc_rollingMeanEndDateTime;
            }
            set
            {
                // Marks the end of the rolling-mean window and pairs with
                // lc_rollingMeanStartDateTime.
                this.ReportPropertyChanging("lc_rollingMeanEndDateTime");
                _lc_rollingMeanEndDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lc_rollingMeanEndDateTime");
            }
        }
        private Nullable<global::System.DateTime> _lc_rollingMeanEndDateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> lc_rollingMeanCarbonIntensity
        {
            get
            {
                return _lc_rollingMeanCarbonIntensity;
            }
            set
            {
                // Set independently of lc_carbonIntensity; this class computes no mean.
                this.ReportPropertyChanging("lc_rollingMeanCarbonIntensity");
                _lc_rollingMeanCarbonIntensity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lc_rollingMeanCarbonIntensity");
            }
        }
        private Nullable<decimal> _lc_rollingMeanCarbonIntensity;

        #endregion
    }
}
