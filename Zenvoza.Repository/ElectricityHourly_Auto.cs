/*
 * Maps one row of the ElectricityHourly_Auto entity set, with an integer key, an hour timestamp
 * and a decimal kWh amount, linked many-to-one to an ElectricityMeter. EntityAutomaticRepository
 * builds these rows from hourly readings, adds them through a meter's collection and saves them.
 * The setters report each change so the ObjectContext tracks it, and the meter is resolved through
 * the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("ZenvozaUnitTestModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Zenvoza.Repository.ElectricityMeter), "ElectricityHourly_Auto", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Zenvoza.Repository.ElectricityHourly_Auto))]

namespace Zenvoza.Repository
{
    /// <summary>
    /// DataContract with IsReference=true writes each referenced object once, so the row and its
    /// meter serialize without duplication.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenvozaUnitTestModel", Name="ElectricityHourly_Auto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElectricityHourly_Auto : EntityObject
    {
        /// <summary>
        /// Create a new ElectricityHourly_Auto object.
        /// </summary>
        /// <param name="ah_id">Initial value of the ah_id property.</param>
        /// <param name="ah_hour">Initial value of the ah_hour property.</param>
        /// <param name="ah_kWh">Initial value of the ah_kWh property.</param>
        public static ElectricityHourly_Auto CreateElectricityHourly_Auto(global::System.Int32 ah_id, global::System.DateTime ah_hour, global::System.Decimal ah_kWh)
        {
            // Sets the three required scalars. EntityAutomaticRepository uses the parameterless
            // constructor instead and sets only the hour and kWh.
            ElectricityHourly_Auto electricityHourly_Auto = new ElectricityHourly_Auto();
            electricityHourly_Auto.ah_id = ah_id;
            electricityHourly_Auto.ah_hour = ah_hour;
            electricityHourly_Auto.ah_kWh = ah_kWh;
            return electricityHourly_Auto;
        }
        /// <summary>
        /// Entity key. Rows created by EntityAutomaticRepository are added with it left at its
        /// default of 0.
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
                ReportPropertyChanging("ah_id");
                _ah_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ah_id");
            }
        }
        private global::System.Int32 _ah_id;
        /// <summary>
        /// EntityAutomaticRepository compares this value with incoming readings by their ToString
        /// text, whose default format has no fractional seconds, so times differing only below one
        /// second count as the same row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ah_hour
        {
            get
            {
                return _ah_hour;
            }
            set
            {
                // Changing is reported before the write so the original hour is captured, and
                // changed after so the property is marked modified.
                ReportPropertyChanging("ah_hour");
                _ah_hour = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ah_hour");
            }
        }
        private global::System.DateTime _ah_hour;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ah_kWh
        {
            get
            {
                return _ah_kWh;
            }
            set
            {
                ReportPropertyChanging("ah_kWh");
                _ah_kWh = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ah_kWh");
            }
        }
        private global::System.Decimal _ah_kWh;
    
        #region Navigation Properties
    
        /// <summary>
        /// Ignored by XML and SOAP serialization, kept by DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenvozaUnitTestModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter")]
        public ElectricityMeter ElectricityMeter
        {
            get
            {
                // Null when no meter is linked or the reference is not yet loaded. Rows added
                // through a meter's ElectricityHourly_Auto collection are linked to that meter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // Returns the EntityReference itself so callers can Load the meter or inspect
                // IsLoaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is skipped. Otherwise InitializeRelatedReference installs the reference,
                // the route taken when the DataContract deserializer sets this member.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectricityMeter>("ZenvozaUnitTestModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion
    }
}
