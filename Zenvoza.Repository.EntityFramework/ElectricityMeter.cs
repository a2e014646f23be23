/*
 * Represents one ElectricityMeter row as an Entity Framework EntityObject and serves as the one
 * end of six associations, each exposed as an EntityCollection. Its scalars are a key, a required
 * Guid, and optional name, parent id, flag and second Guid; each setter reports to the change
 * tracker before and after the field write. Each collection is fetched from the
 * RelationshipManager by association name and role, and these names must match the ones used on
 * the many side, such as ElectricityHourly_Auto.ElectricityMeter, so that adding or removing on
 * either side updates the other. DataContract IsReference=true lets DataContractSerializer write
 * the cycle between a meter and its rows as references instead of copies. The factory sets only
 * me_id and me_aspUserId.
 */
namespace Zenvoza.Repository.EntityFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityMeter")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ElectricityMeter : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Entity key. The setter reports only when the value differs, so assigning the same key
        /// again does not count as a key edit, which the tracker refuses on an attached entity.
        /// </summary>
        private int _me_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int me_id
        {
            get
            {
                return _me_id;
            }
            set
            {
                // Example: with _me_id at 12, assigning 12 is a no-op, and assigning 13 reports
                // and stores 13.
                if (_me_id != value)
                {
                    // This string and the one on the Changed call must equal the property name,
                    // because the tracker looks the member up by it.
                    this.ReportPropertyChanging("me_id");
                    _me_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("me_id");
                }
            }
        }
        /// <summary>
        /// Required Guid, and the factory takes it as its second argument. SetValidValue returns it
        /// as given, so this class applies no check to its value.
        /// </summary>
        private global::System.Guid _me_aspUserId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid me_aspUserId
        {
            get
            {
                return _me_aspUserId;
            }
            set
            {
                this.ReportPropertyChanging("me_aspUserId");
                // Reported on every assignment, including one that repeats the current Guid.
                _me_aspUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_aspUserId");
            }
        }
        /// <summary>
        /// Optional meter name; the conceptual model marks the string nullable, and the setter
        /// matches that.
        /// </summary>
        private string _me_meterName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string me_meterName
        {
            get
            {
                return _me_meterName;
            }
            set
            {
                this.ReportPropertyChanging("me_meterName");
                // Passing true as the second argument lets null through; with false, SetValidValue
                // would throw a ConstraintException for null. Example: assigning null stores null,
                // and assigning an empty string stores it unchanged.
                _me_meterName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("me_meterName");
            }
        }
        /// <summary>
        /// Optional parent id held as a plain nullable int; this class does not resolve it to
        /// another ElectricityMeter object, so any lookup by me_id happens in the calling code.
        /// </summary>
        private global::System.Nullable<int> _me_parentMeterId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> me_parentMeterId
        {
            get
            {
                return _me_parentMeterId;
            }
            set
            {
                this.ReportPropertyChanging("me_parentMeterId");
                _me_parentMeterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_parentMeterId");
            }
        }
        /// <summary>
        /// Nullable flag with three states, null, true and false; the class supplies no default, so
        /// a new meter holds null.
        /// </summary>
        private global::System.Nullable<bool> _me_private;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> me_private
        {
            get
            {
                return _me_private;
            }
            set
            {
                this.ReportPropertyChanging("me_private");
                _me_private = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_private");
            }
        }
        /// <summary>
        /// Optional Guid stored apart from me_id and me_aspUserId; this class never derives it from
        /// them.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _me_meterGuid;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> me_meterGuid
        {
            get
            {
                return _me_meterGuid;
            }
            set
            {
                this.ReportPropertyChanging("me_meterGuid");
                _me_meterGuid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_meterGuid");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityDaily_Auto")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_Auto> ElectricityDaily_Auto
        {
            get
            {
                // Returns the EntityCollection for the many end of
                // FK_ElectricityDaily_Auto_ElectricityMeter. It holds the related rows the context
                // has loaded or that were added to it; call Load to fetch the rest.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_Auto>("ZenvozaModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityDaily_Auto");
            }
            set
            {
                // A null collection is ignored; a supplied one, such as an instance
                // DataContractSerializer builds for this DataMember, is installed with
                // InitializeRelatedCollection instead of replacing the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_Auto>("ZenvozaModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityDaily_Auto", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_Manual> ElectricityDaily_Manual
        {
            get
            {
                // Shares FK_ElectricityDaily_Manual_ElectricityMeter with
                // ElectricityDaily_Manual.ElectricityMeter, so Add here sets that row's meter and
                // Remove clears it.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_Manual>("ZenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual");
            }
            set
            {
                // Same rule as the other collections: null keeps the current collection, and a
                // non-null value is initialized into the RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_Manual>("ZenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_ManualReading> ElectricityDaily_ManualReading
        {
            get
            {
                // Other end of ElectricityDaily_ManualReading.ElectricityMeter; both use the same
                // association and role names, so the two stay in step.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_ManualReading>("ZenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityDaily_ManualReading>("ZenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.ElectricityHourly_Auto> ElectricityHourly_Auto
        {
            get
            {
                // Paired with ElectricityHourly_Auto.ElectricityMeter through
                // FK_ElectricityHourly_Auto_ElectricityMeter; assigning a meter on an hourly row
                // adds it to this collection.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityHourly_Auto>("ZenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityHourly_Auto>("ZenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.ElectricityMonthly_Auto> ElectricityMonthly_Auto
        {
            get
            {
                // Paired with ElectricityMonthly_Auto.ElectricityMeter; the association string
                // here must stay equal to the one in that class.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityMonthly_Auto>("ZenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityMonthly_Auto>("ZenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.ElectricityRealtime> ElectricityRealtime
        {
            get
            {
                // Paired with ElectricityRealtime.ElectricityMeter through
                // FK_ElectricityRealtime_ElectricityMeter.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityRealtime>("ZenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.ElectricityRealtime>("ZenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_GroupMeter_ElectricityMeter", "GroupMeter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Zenvoza.Repository.EntityFramework.GroupMeter> GroupMeter
        {
            get
            {
                // Many end of FK_GroupMeter_ElectricityMeter; like the other collections, it may
                // be partly loaded until Load is called.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Zenvoza.Repository.EntityFramework.GroupMeter>("ZenvozaModel.FK_GroupMeter_ElectricityMeter", "GroupMeter");
            }
            set
            {
                // Null is skipped here too, so code cannot clear the relationship by assigning
                // null; it has to remove items from the collection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Zenvoza.Repository.EntityFramework.GroupMeter>("ZenvozaModel.FK_GroupMeter_ElectricityMeter", "GroupMeter", value);
                }
            }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityMeter object.
        /// </summary>
        /// <param name="me_id">Initial value of the me_id property.</param>
        /// <param name="me_aspUserId">Initial value of the me_aspUserId property.</param>
        public static ElectricityMeter CreateElectricityMeter(global::System.Int32 me_id, global::System.Guid me_aspUserId)
        {
            // Example: CreateElectricityMeter(0, g) skips the me_id report because 0 is already
            // the default, stores g, and leaves name, parent id, flag and meter Guid null with all
            // six collections empty.
            Zenvoza.Repository.EntityFramework.ElectricityMeter electricityMeter = new Zenvoza.Repository.EntityFramework.ElectricityMeter();
            electricityMeter.me_id = me_id;
            electricityMeter.me_aspUserId = me_aspUserId;
            return electricityMeter;
        }
        #endregion
    }
}
