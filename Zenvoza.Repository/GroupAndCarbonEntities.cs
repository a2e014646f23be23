/*
 * Maps three Entity Framework entities of the ZenvozaUnitTestModel conceptual model onto
 * EntityObject classes. GroupMeter links a Group to an ElectricityMeter. GroupUser links a Group
 * to a user Guid with an owner flag. LiveCarbonIntensity holds start and end times, an intensity
 * value, and a rolling mean with its own start and end times. The assembly attributes below
 * declare three one-to-many associations, and the navigation properties look them up through the
 * RelationshipManager by the same model-qualified names. Every scalar setter runs the same steps
 * in the same order, so partial hooks and change tracking see each write. Each factory fills in
 * only the key and the non-nullable properties.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_GroupMeter_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "GroupMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.GroupMeter))]
[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_GroupMeter_Group", "Group", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.Group), "GroupMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.GroupMeter))]
[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_GroupUser_Group", "Group", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.Group), "GroupUser", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.GroupUser))]

namespace Zenvoza.Repository
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="GroupMeter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class GroupMeter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GroupMeter object.
        /// </summary>
        /// <param name="gm_id">Initial value of the gm_id property.</param>
        public static GroupMeter CreateGroupMeter(global::System.Int32 gm_id)
        {
            // The new entity is not attached to any context and is only tracked once it is
            // attached or added; its Group and ElectricityMeter references stay empty until they
            // are set.
            GroupMeter groupMeter = new GroupMeter();
            // Assigning through the property rather than the field sends the key through the same
            // hooks and change notifications as any later write.
            groupMeter.gm_id = gm_id;
            return groupMeter;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 gm_id
        {
            get
            {
                // Reads return the field with no notification; only writes are reported to the
                // tracker.
                return _gm_id;
            }
            set
            {
                // The Changing hook runs before anything is recorded, so an implementation that
                // throws stops the write and leaves both the field and the tracker untouched; with
                // no implementation, the compiler drops the call.
                Ongm_idChanging(value);
                // This call must come before the assignment so the change tracker can capture the
                // original value; if the order were swapped, the new value would be recorded as
                // the original.
                ReportPropertyChanging("gm_id");
                // For a value type such as Int32, SetValidValue returns its argument, so any Int32
                // is stored, including zero or a negative number.
                _gm_id = StructuralObject.SetValidValue(value);
                // Marks gm_id as modified in the tracker and raises PropertyChanged with the new
                // value already in the field; the Changed hook runs only after this.
                ReportPropertyChanged("gm_id");
                Ongm_idChanged();
            }
        }
        /// <summary>
        /// The getter reads this backing field; writing the field directly skips the hooks and
        /// notifications, so the tracker would not see the change.
        /// </summary>
        private global::System.Int32 _gm_id;
        /// <summary>
        /// Any implementation lives in another part of this partial class; a partial method returns
        /// void, so it can observe a value or reject it by throwing but cannot replace it.
        /// </summary>
        partial void Ongm_idChanging(global::System.Int32 value);
        /// <summary>
        /// Runs after the tracker has been told about the new value, so an implementation that
        /// reads gm_id sees the updated value.
        /// </summary>
        partial void Ongm_idChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_GroupMeter_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Reads Value from the EntityReference for FK_GroupMeter_ElectricityMeter, which
                // is null while the reference holds no meter; ElectricityMeterReference returns
                // this same reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Setting Value replaces whatever meter this GroupMeter was linked to, and assigning
            // null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Returns the reference object itself, which exposes Load and the related
                // EntityKey for callers that need more than the meter instance.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place; a
                // non-null one is wired to this entity through InitializeRelatedReference, which
                // is how a reference restored by DataContract serialization gets attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_GroupMeter_Group", "Group")]
        public Group Group
        {
            get
            {
                // Uses the FK_GroupMeter_Group association, whose Group end has multiplicity One,
                // so each GroupMeter is expected to point at exactly one Group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupMeter_Group", "Group").Value;
            }
            // Assigning a Group replaces any previous one, because this end of the association
            // holds at most one Group.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupMeter_Group", "Group").Value = value;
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
                // Returns the same reference object that the Group property reads and writes, so a
                // change made through either one is visible through the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupMeter_Group", "Group");
            }
            set
            {
                // Null is ignored here, as in ElectricityMeterReference, so assigning null cannot
                // detach the group.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupMeter_Group", "Group", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="GroupUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class GroupUser : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GroupUser object.
        /// </summary>
        /// <param name="gu_id">Initial value of the gu_id property.</param>
        /// <param name="gu_userId">Initial value of the gu_userId property.</param>
        /// <param name="gu_owner">Initial value of the gu_owner property.</param>
        public static GroupUser CreateGroupUser(global::System.Int32 gu_id, global::System.Guid gu_userId, global::System.Boolean gu_owner)
        {
            // The factory takes every non-nullable scalar of GroupUser, so each instance it
            // creates has a value for every property that allows no null.
            GroupUser groupUser = new GroupUser();
            groupUser.gu_id = gu_id;
            // Assigned before gu_owner, though the order has no effect, because each setter
            // touches only its own field.
            groupUser.gu_userId = gu_userId;
            groupUser.gu_owner = gu_owner;
            return groupUser;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 gu_id
        {
            get
            {
                return _gu_id;
            }
            set
            {
                Ongu_idChanging(value);
                ReportPropertyChanging("gu_id");
                _gu_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gu_id");
                Ongu_idChanged();
            }
        }
        private global::System.Int32 _gu_id;
        /// <summary>
        /// The Changing hook receives the proposed value while the field still holds the old one,
        /// so an implementation can compare the two.
        /// </summary>
        partial void Ongu_idChanging(global::System.Int32 value);
        partial void Ongu_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid gu_userId
        {
            get
            {
                return _gu_userId;
            }
            set
            {
                Ongu_userIdChanging(value);
                ReportPropertyChanging("gu_userId");
                // The Guid is stored exactly as passed; nothing in this class checks it against
                // any user.
                _gu_userId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gu_userId");
                Ongu_userIdChanged();
            }
        }
        private global::System.Guid _gu_userId;
        partial void Ongu_userIdChanging(global::System.Guid value);
        partial void Ongu_userIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean gu_owner
        {
            get
            {
                return _gu_owner;
            }
            set
            {
                Ongu_ownerChanging(value);
                ReportPropertyChanging("gu_owner");
                // gu_owner is a plain flag with no relationship behind it, and nothing in this
                // class limits how many GroupUser entries of one group have it set.
                _gu_owner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gu_owner");
                Ongu_ownerChanged();
            }
        }
        private global::System.Boolean _gu_owner;
        partial void Ongu_ownerChanging(global::System.Boolean value);
        partial void Ongu_ownerChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_GroupUser_Group", "Group")]
        public Group Group
        {
            get
            {
                // Reads through FK_GroupUser_Group, which is a separate association from
                // FK_GroupMeter_Group even though both point at Group, so this string must match
                // this entity's own association name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupUser_Group", "Group").Value;
            }
            // Assigning null here removes this user's link to its group, unlike the GroupReference
            // setter, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupUser_Group", "Group").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupUser_Group", "Group");
            }
            set
            {
                // Null is ignored here as well, matching the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("ZenvozaUnitTestModel.FK_GroupUser_Group", "Group", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="LiveCarbonIntensity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LiveCarbonIntensity : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LiveCarbonIntensity object.
        /// </summary>
        /// <param name="lc_id">Initial value of the lc_id property.</param>
        public static LiveCarbonIntensity CreateLiveCarbonIntensity(global::System.Int32 lc_id)
        {
            // Only the key is required; the timestamps and intensities are nullable and stay null
            // until they are set.
            LiveCarbonIntensity liveCarbonIntensity = new LiveCarbonIntensity();
            liveCarbonIntensity.lc_id = lc_id;
            return liveCarbonIntensity;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 lc_id
        {
            get
            {
                return _lc_id;
            }
            set
            {
                Onlc_idChanging(value);
                ReportPropertyChanging("lc_id");
                // lc_id is the entity key, as its EntityKeyProperty flag shows, and it is the only
                // non-nullable member of this entity.
                _lc_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_id");
                Onlc_idChanged();
            }
        }
        /// <summary>
        /// Holds zero when a LiveCarbonIntensity is built with new instead of the factory.
        /// </summary>
        private global::System.Int32 _lc_id;
        partial void Onlc_idChanging(global::System.Int32 value);
        partial void Onlc_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_startDateTime
        {
            get
            {
                return _lc_startDateTime;
            }
            set
            {
                // Start and end are set independently, and nothing in this class checks that the
                // end comes after the start.
                Onlc_startDateTimeChanging(value);
                ReportPropertyChanging("lc_startDateTime");
                _lc_startDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_startDateTime");
                Onlc_startDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _lc_startDateTime;
        partial void Onlc_startDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void Onlc_startDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_endDateTime
        {
            get
            {
                return _lc_endDateTime;
            }
            set
            {
                Onlc_endDateTimeChanging(value);
                ReportPropertyChanging("lc_endDateTime");
                _lc_endDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_endDateTime");
                Onlc_endDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _lc_endDateTime;
        partial void Onlc_endDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void Onlc_endDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> lc_carbonIntensity
        {
            get
            {
                return _lc_carbonIntensity;
            }
            set
            {
                Onlc_carbonIntensityChanging(value);
                ReportPropertyChanging("lc_carbonIntensity");
                // Null stays distinct from zero, so a HasValue check tells an absent intensity
                // apart from a stored zero.
                _lc_carbonIntensity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_carbonIntensity");
                Onlc_carbonIntensityChanged();
            }
        }
        private Nullable<global::System.Decimal> _lc_carbonIntensity;
        partial void Onlc_carbonIntensityChanging(Nullable<global::System.Decimal> value);
        partial void Onlc_carbonIntensityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_rollingMeanStartDateTime
        {
            get
            {
                return _lc_rollingMeanStartDateTime;
            }
            set
            {
                Onlc_rollingMeanStartDateTimeChanging(value);
                ReportPropertyChanging("lc_rollingMeanStartDateTime");
                // The rolling mean keeps its own start and end, separate from lc_startDateTime and
                // lc_endDateTime, so the two spans can differ, and neither pair is checked for
                // order.
                _lc_rollingMeanStartDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_rollingMeanStartDateTime");
                Onlc_rollingMeanStartDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _lc_rollingMeanStartDateTime;
        partial void Onlc_rollingMeanStartDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void Onlc_rollingMeanStartDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lc_rollingMeanEndDateTime
        {
            get
            {
                return _lc_rollingMeanEndDateTime;
            }
            set
            {
                Onlc_rollingMeanEndDateTimeChanging(value);
                ReportPropertyChanging("lc_rollingMeanEndDateTime");
                _lc_rollingMeanEndDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_rollingMeanEndDateTime");
                Onlc_rollingMeanEndDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _lc_rollingMeanEndDateTime;
        partial void Onlc_rollingMeanEndDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void Onlc_rollingMeanEndDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> lc_rollingMeanCarbonIntensity
        {
            get
            {
                return _lc_rollingMeanCarbonIntensity;
            }
            set
            {
                Onlc_rollingMeanCarbonIntensityChanging(value);
                ReportPropertyChanging("lc_rollingMeanCarbonIntensity");
                // Stored independently of lc_carbonIntensity, so setting one never updates the
                // other.
                _lc_rollingMeanCarbonIntensity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lc_rollingMeanCarbonIntensity");
                Onlc_rollingMeanCarbonIntensityChanged();
            }
        }
        private Nullable<global::System.Decimal> _lc_rollingMeanCarbonIntensity;
        partial void Onlc_rollingMeanCarbonIntensityChanging(Nullable<global::System.Decimal> value);
        partial void Onlc_rollingMeanCarbonIntensityChanged();

        #endregion

    }

    #endregion

}
