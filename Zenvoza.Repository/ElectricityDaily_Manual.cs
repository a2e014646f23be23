/*
 * Maps one row of the ElectricityDaily_Manual entity set: a required integer key and timestamp
 * plus two optional decimal kWh amounts, tied many-to-one to an ElectricityMeter. Setters notify
 * the ObjectContext before and after each write, so edits are tracked until SaveChanges. The meter
 * is reached only through the RelationshipManager, under the relationship name registered by the
 * assembly attribute above.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "ElectricityDaily_Manual", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.ElectricityDaily_Manual))]

namespace Zenvoza.Repository
{
    /// <summary>
    /// Serializable and DataContract with IsReference=true let the object go through binary or
    /// DataContract serialization; the latter keeps shared references as references instead of
    /// copies.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityDaily_Manual")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityDaily_Manual : EntityObject
    {
        /// <summary>
        /// Create a new ElectricityDaily_Manual object.
        /// </summary>
        /// <param name="de_id">Initial value of the de_id property.</param>
        /// <param name="de_dateTime">Initial value of the de_dateTime property.</param>
        public static ElectricityDaily_Manual CreateElectricityDaily_Manual(global::System.Int32 de_id, global::System.DateTime de_dateTime)
        {
            // Only the key and timestamp are parameters. de_kWhTotal and de_kWhDaily start as null
            // and the meter link starts empty, so both amounts and the meter must be set
            // afterwards.
            ElectricityDaily_Manual electricityDaily_Manual = new ElectricityDaily_Manual();
            electricityDaily_Manual.de_id = de_id;
            electricityDaily_Manual.de_dateTime = de_dateTime;
            return electricityDaily_Manual;
        }
        /// <summary>
        /// Key property: the context tells tracked objects of this set apart by this value.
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
                // ReportPropertyChanging runs first so the original value is captured before the
                // field is overwritten; the matching changed call then marks the property
                // modified.
                ReportPropertyChanging("de_id");
                _de_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_id");
            }
        }
        private global::System.Int32 _de_id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime de_dateTime
        {
            get
            {
                return _de_dateTime;
            }
            set
            {
                ReportPropertyChanging("de_dateTime");
                _de_dateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_dateTime");
            }
        }
        private global::System.DateTime _de_dateTime;
        /// <summary>
        /// IsNullable=true in the model and Nullable&lt;decimal&gt; in code both allow a missing
        /// total, and a null here is stored as a database null, not as zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_kWhTotal
        {
            get
            {
                return _de_kWhTotal;
            }
            set
            {
                ReportPropertyChanging("de_kWhTotal");
                _de_kWhTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_kWhTotal");
            }
        }
        private Nullable<global::System.Decimal> _de_kWhTotal;
        /// <summary>
        /// Independent of de_kWhTotal: a row can carry either amount, both or neither, since
        /// nothing in this class ties one to the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> de_kWhDaily
        {
            get
            {
                return _de_kWhDaily;
            }
            set
            {
                ReportPropertyChanging("de_kWhDaily");
                _de_kWhDaily = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("de_kWhDaily");
            }
        }
        private Nullable<global::System.Decimal> _de_kWhDaily;
    
        #region Navigation Properties
    
        /// <summary>
        /// Excluded from XML and SOAP serialization but carried by DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Null when no meter is linked or the reference has not been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // Exposes the underlying EntityReference for explicit Load calls and IsLoaded
                // checks.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null assignments are dropped. Otherwise the reference is installed into the
                // RelationshipManager, the path DataContract deserialization takes for this
                // DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion
    }
}
