/*
 * Maps one row of the ElectricityDaily_ManualReading entity set, holding a required integer key,
 * timestamp and decimal reading, linked many-to-one to an ElectricityMeter. The factory fills the
 * three scalars, and the setters report each change to the owning ObjectContext. The meter
 * association is read and written through the RelationshipManager, using the relationship name
 * declared in the assembly attribute.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "ElectricityDaily_ManualReading", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.ElectricityDaily_ManualReading))]

namespace Zenvoza.Repository
{
    /// <summary>
    /// IsReference=true preserves object identity under DataContract serialization, so a meter
    /// shared by several readings is written once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityDaily_ManualReading")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityDaily_ManualReading : EntityObject
    {
        /// <summary>
        /// Create a new ElectricityDaily_ManualReading object.
        /// </summary>
        /// <param name="mr_id">Initial value of the mr_id property.</param>
        /// <param name="mr_dateTime">Initial value of the mr_dateTime property.</param>
        /// <param name="mr_reading">Initial value of the mr_reading property.</param>
        public static ElectricityDaily_ManualReading CreateElectricityDaily_ManualReading(global::System.Int32 mr_id, global::System.DateTime mr_dateTime, global::System.Decimal mr_reading)
        {
            // The new object is detached; it reaches the database only after it is added to a
            // context and SaveChanges runs.
            ElectricityDaily_ManualReading electricityDaily_ManualReading = new ElectricityDaily_ManualReading();
            electricityDaily_ManualReading.mr_id = mr_id;
            electricityDaily_ManualReading.mr_dateTime = mr_dateTime;
            electricityDaily_ManualReading.mr_reading = mr_reading;
            return electricityDaily_ManualReading;
        }
        /// <summary>
        /// Serves as the entity key the context uses for identity tracking.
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
                ReportPropertyChanging("mr_id");
                _mr_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mr_id");
            }
        }
        private global::System.Int32 _mr_id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime mr_dateTime
        {
            get
            {
                return _mr_dateTime;
            }
            set
            {
                // Same notice order as the key setter, changing before the write and changed
                // after, so the context keeps the old timestamp as the original value.
                ReportPropertyChanging("mr_dateTime");
                _mr_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mr_dateTime");
            }
        }
        private global::System.DateTime _mr_dateTime;
        /// <summary>
        /// Non-nullable decimal, so an absent reading cannot be represented; a value must be given,
        /// as the factory requires.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal mr_reading
        {
            get
            {
                return _mr_reading;
            }
            set
            {
                ReportPropertyChanging("mr_reading");
                _mr_reading = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mr_reading");
            }
        }
        private global::System.Decimal _mr_reading;
    
        #region Navigation Properties
    
        /// <summary>
        /// Hidden from XML and SOAP serializers; only DataContract serialization carries the meter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Yields null if no meter is linked or the reference hasn't been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Writing replaces the related meter in the shared EntityReference; writing null
            // unlinks it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // The same EntityReference as above, exposed for explicit loading and state
                // checks.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is ignored. A non-null reference is installed via
                // InitializeRelatedReference, as happens when the DataContract deserializer sets
                // this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion
    }
}
