/*
 * Maps one row of daily energy totals to an Entity Framework ObjectContext entity with an integer
 * key, a day, a decimal kWh amount and a link to an ElectricityMeter. The scalar setters wrap each
 * write in ReportPropertyChanging and ReportPropertyChanged, so a context that tracks the object
 * records the modification. The two navigation properties keep no fields of their own. Instead
 * they read and write through the entity's RelationshipManager under the named foreign-key
 * relationship. The factory method builds a detached instance with the three non-nullable scalars
 * set and leaves the meter link empty.
 */
namespace Zenvoza.Repository.EntityFramework {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityDaily_Auto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityDaily_Auto : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityDaily_Auto object.
        /// </summary>
        /// <param name="ad_id">Initial value of the ad_id property.</param>
        /// <param name="ad_day">Initial value of the ad_day property.</param>
        /// <param name="ad_kWh">Initial value of the ad_kWh property.</param>
        public static ElectricityDaily_Auto CreateElectricityDaily_Auto(global::System.Int32 ad_id, global::System.DateTime ad_day, global::System.Decimal ad_kWh)
        {
            // Each assignment goes through the public setter and raises its change notifications,
            // but the new object belongs to no context until it is added to one.
            ElectricityDaily_Auto electricityDaily_Auto = new ElectricityDaily_Auto();
            electricityDaily_Auto.ad_id = ad_id;
            electricityDaily_Auto.ad_day = ad_day;
            electricityDaily_Auto.ad_kWh = ad_kWh;
            return electricityDaily_Auto;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ad_id
        {
            get
            {
                return _ad_id;
            }
            set
            {
                // Only the key setter compares first, so assigning the current key does nothing
                // and raises no notifications. ad_day and ad_kWh report a change on every
                // assignment, even when the value is equal.
                if (_ad_id != value)
                {
                    this.ReportPropertyChanging("ad_id");
                    this._ad_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ad_id");
                }
            }
        }
        private global::System.Int32 _ad_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ad_day
        {
            get
            {
                return _ad_day;
            }
            set
            {
                this.ReportPropertyChanging("ad_day");
                this._ad_day = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ad_day");
            }
        }
        private global::System.DateTime _ad_day;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ad_kWh
        {
            get
            {
                return _ad_kWh;
            }
            set
            {
                this.ReportPropertyChanging("ad_kWh");
                this._ad_kWh = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ad_kWh");
            }
        }
        private global::System.Decimal _ad_kWh;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Value is null when the related meter has not been loaded into this context, even
                // if the row has one. In that case load it through ElectricityMeterReference
                // first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning here changes the relationship entry that the context tracks, and assigning
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Hands out the EntityReference itself, which lets callers load the meter or read
                // its key without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null assignment is ignored and keeps the existing reference, while a non-null
                // one is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion
    }
}
