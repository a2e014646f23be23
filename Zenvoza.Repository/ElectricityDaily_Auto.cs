/*
 * Maps one row of the ElectricityDaily_Auto entity set to an Entity Framework EntityObject with an
 * integer key, a day and a decimal kWh amount, linked many-to-one to an ElectricityMeter. Each
 * scalar setter wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so
 * the owning ObjectContext sees the edit before SaveChanges. The meter link is not kept in a
 * field. Both navigation properties fetch it from the RelationshipManager under the relationship
 * name that the assembly attribute above registers.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "ElectricityDaily_Auto", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.ElectricityDaily_Auto))]

namespace Zenvoza.Repository
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each object once and refer back to it,
    /// so a reading and its meter can share one graph without being duplicated.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityDaily_Auto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityDaily_Auto : EntityObject
    {
        /// <summary>
        /// Create a new ElectricityDaily_Auto object.
        /// </summary>
        /// <param name="ad_id">Initial value of the ad_id property.</param>
        /// <param name="ad_day">Initial value of the ad_day property.</param>
        /// <param name="ad_kWh">Initial value of the ad_kWh property.</param>
        public static ElectricityDaily_Auto CreateElectricityDaily_Auto(global::System.Int32 ad_id, global::System.DateTime ad_day, global::System.Decimal ad_kWh)
        {
            // Fills only the three non-nullable columns. The meter link stays empty even though
            // the relationship declares exactly one meter per row, so the caller must attach one
            // before saving.
            ElectricityDaily_Auto electricityDaily_Auto = new ElectricityDaily_Auto();
            electricityDaily_Auto.ad_id = ad_id;
            electricityDaily_Auto.ad_day = ad_day;
            electricityDaily_Auto.ad_kWh = ad_kWh;
            return electricityDaily_Auto;
        }
        /// <summary>
        /// EntityKeyProperty=true makes this the value the context uses to identify the tracked
        /// object.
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
                // The changing notice has to come before the write so the context can still read
                // the old value as the original; reversing the two calls would lose it.
                ReportPropertyChanging("ad_id");
                _ad_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ad_id");
            }
        }
        private global::System.Int32 _ad_id;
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
                ReportPropertyChanging("ad_day");
                _ad_day = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ad_day");
            }
        }
        private global::System.DateTime _ad_day;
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
                ReportPropertyChanging("ad_kWh");
                _ad_kWh = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ad_kWh");
            }
        }
        private global::System.Decimal _ad_kWh;
    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Returns null when no meter is linked or the reference has not been loaded from
                // the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Setting a meter puts this row under that meter in the relationship; setting null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // Hands out the same EntityReference the property above goes through, so callers
                // can check IsLoaded or call Load on it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is ignored. A non-null reference, such as one set by DataContract
                // deserialization through the DataMember attribute, is wired into this entity's
                // RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion
    }
}
