/*
 * Holds one ElectricityMonthly_Auto row as an Entity Framework EntityObject: a key, a required
 * DateTime in am_month, a required decimal kWh amount and a reference to one ElectricityMeter.
 * Field writes are reported to the change tracker before and after they happen, so original values
 * and modified flags stay correct. The meter link goes through the RelationshipManager under
 * FK_ElectricityMonthly_Auto_ElectricityMeter, the same association the meter's
 * ElectricityMonthly_Auto collection uses. The factory requires all three scalars and relates no
 * meter.
 */
namespace Zenvoza.Repository.EntityFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityMonthly_Auto")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ElectricityMonthly_Auto : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Key field. The equality guard in its setter means a repeated assignment of the current
        /// id leaves the tracker untouched, which matters once the entity is attached and its key
        /// can no longer change.
        /// </summary>
        private int _am_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int am_id
        {
            get
            {
                return _am_id;
            }
            set
            {
                // Example: a new object starts at 0; assigning 0 skips reporting, assigning 9
                // reports and stores 9.
                if (_am_id != value)
                {
                    // The property name in this string drives the tracker's member lookup; keep it
                    // equal to am_id.
                    this.ReportPropertyChanging("am_id");
                    _am_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("am_id");
                }
            }
        }
        /// <summary>
        /// Required DateTime; this class does not move it to the first of the month or clear the
        /// time, so it is stored as assigned.
        /// </summary>
        private global::System.DateTime _am_month;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime am_month
        {
            get
            {
                return _am_month;
            }
            set
            {
                // No equality guard: each assignment is reported, and the Changing call precedes
                // the write so the old value is recorded.
                this.ReportPropertyChanging("am_month");
                _am_month = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("am_month");
            }
        }
        /// <summary>
        /// Required decimal kWh amount, 0 until assigned; no sign or range check is made here.
        /// </summary>
        private decimal _am_kWh;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal am_kWh
        {
            get
            {
                return _am_kWh;
            }
            set
            {
                // Changed follows the write so the tracker marks am_kWh modified only after the
                // new value is in place.
                this.ReportPropertyChanging("am_kWh");
                _am_kWh = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("am_kWh");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Zenvoza.Repository.EntityFramework.ElectricityMeter ElectricityMeter
        {
            get
            {
                // Returns the meter, or null when no meter is related or it is not loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            // A meter set here gains this row in its ElectricityMonthly_Auto collection; null
            // removes the relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Zenvoza.Repository.EntityFramework.ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // Exposes the EntityReference for Load, IsLoaded or setting the meter by EntityKey
                // without fetching it.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Assigning null does nothing; only a provided reference is initialized.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityMonthly_Auto object.
        /// </summary>
        /// <param name="am_id">Initial value of the am_id property.</param>
        /// <param name="am_month">Initial value of the am_month property.</param>
        /// <param name="am_kWh">Initial value of the am_kWh property.</param>
        public static ElectricityMonthly_Auto CreateElectricityMonthly_Auto(global::System.Int32 am_id, global::System.DateTime am_month, global::System.Decimal am_kWh)
        {
            // Example: CreateElectricityMonthly_Auto(2, m, 300m) stores id 2, month m and 300 kWh,
            // each through its reporting setter.
            Zenvoza.Repository.EntityFramework.ElectricityMonthly_Auto electricityMonthly_Auto = new Zenvoza.Repository.EntityFramework.ElectricityMonthly_Auto();
            electricityMonthly_Auto.am_id = am_id;
            electricityMonthly_Auto.am_month = am_month;
            electricityMonthly_Auto.am_kWh = am_kWh;
            return electricityMonthly_Auto;
        }

        #endregion
    }
}
