/*
 * Defines the entity classes of an Entity Framework ObjectContext model: electricity meters with
 * their monthly and realtime readings, manual daily gas readings, and groups. Each scalar setter
 * runs ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged, so
 * the change tracker sees both the old and the new value. Navigation properties hold no fields.
 * They ask the entity's RelationshipManager for the collection or reference of a named
 * association, and both ends of an association pass the same association and role strings.
 * Instances come either from the static Create methods, which fill only required columns, or from
 * the context when query results are materialized.
 */
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "ElectricityMonthly_Auto", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.ElectricityMonthly_Auto))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "ElectricityRealtime", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.ElectricityRealtime))]

namespace Zenvoza.Repository
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityMeter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityMeter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityMeter object.
        /// </summary>
        /// <param name="me_id">Initial value of the me_id property.</param>
        /// <param name="me_aspUserId">Initial value of the me_aspUserId property.</param>
        public static ElectricityMeter CreateElectricityMeter(global::System.Int32 me_id, global::System.Guid me_aspUserId)
        {
            // Builds a detached meter with only the two non-nullable columns set. Name, parent id,
            // private flag and meter Guid stay null until assigned. The setters still raise change
            // notifications, but no context is watching yet.
            ElectricityMeter electricityMeter = new ElectricityMeter();
            electricityMeter.me_id = me_id;
            electricityMeter.me_aspUserId = me_aspUserId;
            return electricityMeter;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 me_id
        {
            get
            {
                return _me_id;
            }
            // The order matters: ReportPropertyChanging must run before the field is overwritten
            // so the tracker can record the original value, and ReportPropertyChanged afterwards
            // marks the property modified. Because me_id is the entity key, Entity Framework
            // rejects a change here with InvalidOperationException once the entity is tracked in
            // any state other than Added.
            set
            {
                ReportPropertyChanging("me_id");
                // For a non-nullable value type SetValidValue hands the value straight back, so
                // this only keeps every setter on the same validation path.
                _me_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("me_id");
            }
        }
        /// <summary>
        /// Writing this field directly would skip both reports, and the change tracker would never
        /// learn that the key changed.
        /// </summary>
        private global::System.Int32 _me_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid me_aspUserId
        {
            get
            {
                return _me_aspUserId;
            }
            // A required Guid column; the struct type alone keeps it from ever being null, so no
            // null check is needed.
            set
            {
                ReportPropertyChanging("me_aspUserId");
                _me_aspUserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("me_aspUserId");
            }
        }
        private global::System.Guid _me_aspUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String me_meterName
        {
            get
            {
                return _me_meterName;
            }
            set
            {
                ReportPropertyChanging("me_meterName");
                // The true flag tells SetValidValue that null is allowed, so an unnamed meter is
                // accepted; Group.gp_title below passes false instead.
                _me_meterName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("me_meterName");
            }
        }
        private global::System.String _me_meterName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> me_parentMeterId
        {
            get
            {
                return _me_parentMeterId;
            }
            // A nullable int passes through unchanged, including null. In this class it is a plain
            // column: no navigation property resolves it to another meter.
            set
            {
                ReportPropertyChanging("me_parentMeterId");
                _me_parentMeterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("me_parentMeterId");
            }
        }
        private Nullable<global::System.Int32> _me_parentMeterId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> me_private
        {
            get
            {
                return _me_private;
            }
            // Three states are possible, null, true and false, so readers must decide how to treat
            // null rather than assuming false.
            set
            {
                ReportPropertyChanging("me_private");
                _me_private = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("me_private");
            }
        }
        private Nullable<global::System.Boolean> _me_private;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> me_meterGuid
        {
            get
            {
                return _me_meterGuid;
            }
            // An optional Guid kept apart from the required me_aspUserId; null is stored as is.
            set
            {
                ReportPropertyChanging("me_meterGuid");
                _me_meterGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("me_meterGuid");
            }
        }
        private Nullable<global::System.Guid> _me_meterGuid;
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityDaily_Auto")]
        public EntityCollection<ElectricityDaily_Auto> ElectricityDaily_Auto
        {
            // Each read asks the RelationshipManager for this association's collection. The
            // manager hands back the collection it keeps for that end rather than null, so callers
            // can Add to it directly. On an attached meter in a context with lazy loading, reading
            // it can query the store for the related rows.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityDaily_Auto>("ZenvozaUnitTestModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityDaily_Auto");
            }
            set
            {
                // A null assignment is ignored, so the getter keeps returning the manager's
                // existing collection. A non-null collection is registered through
                // InitializeRelatedCollection, which is how a serializer filling DataMember
                // properties hands a collection back to the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityDaily_Auto>("ZenvozaUnitTestModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityDaily_Auto", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual")]
        public EntityCollection<ElectricityDaily_Manual> ElectricityDaily_Manual
        {
            get
            {
                // Same pattern over the manual daily association. The association name and role
                // string must match the attribute above exactly, because the manager looks the end
                // up by these strings at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityDaily_Manual>("ZenvozaUnitTestModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual");
            }
            set
            {
                // Null is dropped here as well, leaving the current collection attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityDaily_Manual>("ZenvozaUnitTestModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading")]
        public EntityCollection<ElectricityDaily_ManualReading> ElectricityDaily_ManualReading
        {
            get
            {
                // Manual reading rows are reached over their own association, separate from the
                // manual daily one above, even though both end at this meter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityDaily_ManualReading>("ZenvozaUnitTestModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityDaily_ManualReading>("ZenvozaUnitTestModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto")]
        public EntityCollection<ElectricityHourly_Auto> ElectricityHourly_Auto
        {
            get
            {
                // Hourly automatic rows come through the
                // FK_ElectricityHourly_Auto_ElectricityMeter association, with
                // ElectricityHourly_Auto as the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityHourly_Auto>("ZenvozaUnitTestModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityHourly_Auto>("ZenvozaUnitTestModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto")]
        public EntityCollection<ElectricityMonthly_Auto> ElectricityMonthly_Auto
        {
            get
            {
                // This association is the one declared in the assembly attribute at the top. Its
                // other end is ElectricityMonthly_Auto.ElectricityMeter, and the relationship
                // manager keeps this collection and each row's reference in step, so adding a row
                // here also sets its meter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityMonthly_Auto>("ZenvozaUnitTestModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto");
            }
            set
            {
                // Only a non-null collection reaches InitializeRelatedCollection; null leaves the
                // relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityMonthly_Auto>("ZenvozaUnitTestModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime")]
        public EntityCollection<ElectricityRealtime> ElectricityRealtime
        {
            get
            {
                // The other end of the second assembly-level association;
                // ElectricityRealtime.ElectricityMeter reads the same relationship from the row's
                // side.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityRealtime>("ZenvozaUnitTestModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityRealtime>("ZenvozaUnitTestModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_GroupMeter_ElectricityMeter", "GroupMeter")]
        public EntityCollection<GroupMeter> GroupMeter
        {
            get
            {
                // Group also exposes a GroupMeter collection, but over FK_GroupMeter_Group. This
                // one uses FK_GroupMeter_ElectricityMeter, so the two collections are distinct
                // ends and must not be swapped.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupMeter>("ZenvozaUnitTestModel.FK_GroupMeter_ElectricityMeter", "GroupMeter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupMeter>("ZenvozaUnitTestModel.FK_GroupMeter_ElectricityMeter", "GroupMeter", value);
                }
            }
        }
    
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityMonthly_Auto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityMonthly_Auto : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityMonthly_Auto object.
        /// </summary>
        /// <param name="am_id">Initial value of the am_id property.</param>
        /// <param name="am_month">Initial value of the am_month property.</param>
        /// <param name="am_kWh">Initial value of the am_kWh property.</param>
        public static ElectricityMonthly_Auto CreateElectricityMonthly_Auto(global::System.Int32 am_id, global::System.DateTime am_month, global::System.Decimal am_kWh)
        {
            // The three required columns are set, but no meter is attached. Because the meter end
            // has multiplicity One, a row made by CreateElectricityMonthly_Auto(5, month, 123.4m)
            // needs its ElectricityMeter set before the context can save it.
            ElectricityMonthly_Auto electricityMonthly_Auto = new ElectricityMonthly_Auto();
            electricityMonthly_Auto.am_id = am_id;
            electricityMonthly_Auto.am_month = am_month;
            electricityMonthly_Auto.am_kWh = am_kWh;
            return electricityMonthly_Auto;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 am_id
        {
            get
            {
                return _am_id;
            }
            set
            {
                // am_id is the entity key, so the same rule as me_id applies: once the row is
                // tracked and not in the Added state, this call rejects a new value.
                ReportPropertyChanging("am_id");
                _am_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("am_id");
            }
        }
        private global::System.Int32 _am_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime am_month
        {
            get
            {
                return _am_month;
            }
            set
            {
                ReportPropertyChanging("am_month");
                // The full DateTime is stored as given. Nothing in this setter trims it to a month
                // boundary, so callers that compare months must normalize the date themselves.
                _am_month = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("am_month");
            }
        }
        private global::System.DateTime _am_month;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal am_kWh
        {
            get
            {
                return _am_kWh;
            }
            set
            {
                ReportPropertyChanging("am_kWh");
                // A decimal keeps fractional kilowatt-hours exactly; SetValidValue passes it
                // through unchanged.
                _am_kWh = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("am_kWh");
            }
        }
        private global::System.Decimal _am_kWh;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Returns Value of the EntityReference for the meter association. It is null when
                // the meter is not loaded and cannot be lazily loaded, for example on a detached
                // row. On an attached row in the lazy-loading context, reading it can load the
                // meter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning sets the reference's Value, and relationship fix-up adds this row to that
            // meter's ElectricityMonthly_Auto collection. Assigning null removes the relationship,
            // which the One multiplicity will not allow at save time.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Gives access to the EntityReference itself, with Load, IsLoaded and EntityKey,
                // without touching the meter object. BrowsableAttribute(false) hides it from
                // property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is registered through
                // InitializeRelatedReference, which lets deserialization restore the relationship
                // end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityRealtime")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityRealtime : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityRealtime object.
        /// </summary>
        /// <param name="cc_id">Initial value of the cc_id property.</param>
        /// <param name="cc_dateTime">Initial value of the cc_dateTime property.</param>
        /// <param name="cc_watts">Initial value of the cc_watts property.</param>
        public static ElectricityRealtime CreateElectricityRealtime(global::System.Int32 cc_id, global::System.DateTime cc_dateTime, global::System.Int32 cc_watts)
        {
            // Fills the key, timestamp and watts only. For example, CreateElectricityRealtime(1,
            // t, 250) leaves cc_joules null and the meter unset, and the meter must be set before
            // saving because of the One multiplicity.
            ElectricityRealtime electricityRealtime = new ElectricityRealtime();
            electricityRealtime.cc_id = cc_id;
            electricityRealtime.cc_dateTime = cc_dateTime;
            electricityRealtime.cc_watts = cc_watts;
            return electricityRealtime;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cc_id
        {
            get
            {
                return _cc_id;
            }
            set
            {
                // cc_id is the key, so changing it on a tracked row that is not in the Added state
                // is refused here.
                ReportPropertyChanging("cc_id");
                _cc_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cc_id");
            }
        }
        private global::System.Int32 _cc_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime cc_dateTime
        {
            get
            {
                return _cc_dateTime;
            }
            set
            {
                ReportPropertyChanging("cc_dateTime");
                // The timestamp is non-nullable and stored exactly as passed, including its
                // DateTimeKind.
                _cc_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cc_dateTime");
            }
        }
        private global::System.DateTime _cc_dateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cc_watts
        {
            get
            {
                return _cc_watts;
            }
            set
            {
                ReportPropertyChanging("cc_watts");
                // An Int32 column, so readings must fit within ±2,147,483,647. Wider values would
                // need cc_joules-style Int64 storage.
                _cc_watts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cc_watts");
            }
        }
        private global::System.Int32 _cc_watts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> cc_joules
        {
            get
            {
                return _cc_joules;
            }
            set
            {
                ReportPropertyChanging("cc_joules");
                // An optional Int64, separate from cc_watts. Nothing here derives one value from
                // the other, and null stays null.
                _cc_joules = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cc_joules");
            }
        }
        private Nullable<global::System.Int64> _cc_joules;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Null unless the meter is loaded or lazy loading can fetch it for an attached
                // row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Setting the meter fixes up the meter's ElectricityRealtime collection. Setting it to
            // null breaks a relationship that must have exactly one meter when changes are saved.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Exposes the reference object so callers can read its EntityKey or call Load
                // explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is ignored so the existing reference object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="GasDaily_Manual")]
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
        public static GasDaily_Manual CreateGasDaily_Manual(global::System.Int32 dg_id, global::System.DateTime dg_dateTime)
        {
            // Sets only the key and date; all five measure columns start as null. This class has
            // no navigation properties, so a row is not tied to any meter or group through it.
            GasDaily_Manual gasDaily_Manual = new GasDaily_Manual();
            gasDaily_Manual.dg_id = dg_id;
            gasDaily_Manual.dg_dateTime = dg_dateTime;
            return gasDaily_Manual;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 dg_id
        {
            get
            {
                return _dg_id;
            }
            set
            {
                // dg_id is the key; the same key-change rule as the other entities applies once
                // the row is tracked.
                ReportPropertyChanging("dg_id");
                _dg_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_id");
            }
        }
        private global::System.Int32 _dg_id;
    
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
                ReportPropertyChanging("dg_dateTime");
                // The date is required and stored exactly as given, with no trimming to a day
                // boundary in this setter.
                _dg_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_dateTime");
            }
        }
        private global::System.DateTime _dg_dateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> dg_cubicMTotal
        {
            get
            {
                return _dg_cubicMTotal;
            }
            set
            {
                ReportPropertyChanging("dg_cubicMTotal");
                // The five measure columns are independent nullable decimals. No setter computes
                // one from another; dg_cubicMDaily, for example, is not derived from
                // dg_cubicMTotal here.
                _dg_cubicMTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_cubicMTotal");
            }
        }
        private Nullable<global::System.Decimal> _dg_cubicMTotal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> dg_cubicMDaily
        {
            get
            {
                return _dg_cubicMDaily;
            }
            set
            {
                ReportPropertyChanging("dg_cubicMDaily");
                // Null means no value was set. Callers summing daily figures must skip or
                // substitute nulls themselves.
                _dg_cubicMDaily = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_cubicMDaily");
            }
        }
        private Nullable<global::System.Decimal> _dg_cubicMDaily;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> dg_kWhTotal
        {
            get
            {
                return _dg_kWhTotal;
            }
            set
            {
                ReportPropertyChanging("dg_kWhTotal");
                // Set independently of the cubic-metre columns; nothing in this class converts
                // between them.
                _dg_kWhTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_kWhTotal");
            }
        }
        private Nullable<global::System.Decimal> _dg_kWhTotal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> dg_kWhDaily
        {
            get
            {
                return _dg_kWhDaily;
            }
            set
            {
                ReportPropertyChanging("dg_kWhDaily");
                // Like dg_kWhTotal, this can be null or any decimal; no range check is applied.
                _dg_kWhDaily = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_kWhDaily");
            }
        }
        private Nullable<global::System.Decimal> _dg_kWhDaily;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> dg_CO2
        {
            get
            {
                return _dg_CO2;
            }
            set
            {
                ReportPropertyChanging("dg_CO2");
                // Stored as given with no derivation from the energy columns, and null stays null.
                _dg_CO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dg_CO2");
            }
        }
        private Nullable<global::System.Decimal> _dg_CO2;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="Group")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Group : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Group object.
        /// </summary>
        /// <param name="gp_id">Initial value of the gp_id property.</param>
        /// <param name="gp_title">Initial value of the gp_title property.</param>
        public static Group CreateGroup(global::System.Int32 gp_id, global::System.String gp_title)
        {
            // gp_title goes through a setter that rejects null, so CreateGroup(1, null) throws
            // ConstraintException before any Group is returned. An empty string is accepted.
            Group group = new Group();
            group.gp_id = gp_id;
            group.gp_title = gp_title;
            return group;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 gp_id
        {
            get
            {
                return _gp_id;
            }
            set
            {
                // gp_id is the key; once the group is tracked and not in the Added state, this
                // report refuses a changed value.
                ReportPropertyChanging("gp_id");
                _gp_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gp_id");
            }
        }
        private global::System.Int32 _gp_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String gp_title
        {
            get
            {
                return _gp_title;
            }
            set
            {
                ReportPropertyChanging("gp_title");
                // The false flag makes SetValidValue throw ConstraintException on null. It checks
                // only for null, so "" and whitespace pass.
                _gp_title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("gp_title");
            }
        }
        private global::System.String _gp_title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String gp_description
        {
            get
            {
                return _gp_description;
            }
            set
            {
                ReportPropertyChanging("gp_description");
                // The true flag lets the description be null, unlike the title above.
                _gp_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("gp_description");
            }
        }
        private global::System.String _gp_description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> gp_open
        {
            get
            {
                return _gp_open;
            }
            set
            {
                ReportPropertyChanging("gp_open");
                // A nullable flag with three states: null, true and false.
                _gp_open = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gp_open");
            }
        }
        private Nullable<global::System.Boolean> _gp_open;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_GroupMeter_Group", "GroupMeter")]
        public EntityCollection<GroupMeter> GroupMeter
        {
            get
            {
                // The group end of FK_GroupMeter_Group. It holds a different set of GroupMeter
                // rows from the meter-side collection unless a row is linked to both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupMeter>("ZenvozaUnitTestModel.FK_GroupMeter_Group", "GroupMeter");
            }
            set
            {
                // Only non-null collections are registered; null leaves the current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupMeter>("ZenvozaUnitTestModel.FK_GroupMeter_Group", "GroupMeter", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_GroupUser_Group", "GroupUser")]
        public EntityCollection<GroupUser> GroupUser
        {
            get
            {
                // Group users come over the FK_GroupUser_Group association, and the manager
                // returns the tracked collection for that end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupUser>("ZenvozaUnitTestModel.FK_GroupUser_Group", "GroupUser");
            }
            set
            {
                // As with the other collection setters, null is ignored and a non-null value is
                // registered as this end's collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupUser>("ZenvozaUnitTestModel.FK_GroupUser_Group", "GroupUser", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
