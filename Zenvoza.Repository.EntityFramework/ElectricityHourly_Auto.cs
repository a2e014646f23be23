/*
 * Models one ElectricityHourly_Auto row as an Entity Framework EntityObject: a key, a required
 * DateTime in ah_hour, a required decimal kWh amount and one ElectricityMeter. Scalar writes are
 * reported to the change tracker before and after each field assignment. The meter relationship is
 * stored by the RelationshipManager under FK_ElectricityHourly_Auto_ElectricityMeter, which the
 * ElectricityHourly_Auto collection on ElectricityMeter also uses. The factory sets all three
 * required scalars and relates no meter.
 */
namespace Zenvoza.Repository.EntityFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityHourly_Auto")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ElectricityHourly_Auto : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Entity key; the guarded setter keeps a repeated assignment of the same id from reaching
        /// the tracker as a key change.
        /// </summary>
        private int _ah_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ah_id
        {
            get
            {
                return _ah_id;
            }
            set
            {
                // Example: a new object holds 0; passing 0 to the factory leaves this branch
                // unentered, while passing 5 enters it.
                if (_ah_id != value)
                {
                    // The name passed here and on the Changed call must equal the property name,
                    // or the tracker cannot resolve the member.
                    this.ReportPropertyChanging("ah_id");
                    _ah_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ah_id");
                }
            }
        }
        /// <summary>
        /// Required DateTime; this class does not truncate or round it to the hour, so the value is
        /// stored exactly as assigned.
        /// </summary>
        private global::System.DateTime _ah_hour;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ah_hour
        {
            get
            {
                return _ah_hour;
            }
            set
            {
                // No equality guard: assigning the same value still reports a change to the
                // tracker and listeners.
                this.ReportPropertyChanging("ah_hour");
                _ah_hour = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ah_hour");
            }
        }
        /// <summary>
        /// Required decimal kWh amount, 0 until assigned; nothing here checks its sign or range.
        /// </summary>
        private decimal _ah_kWh;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ah_kWh
        {
            get
            {
                return _ah_kWh;
            }
            set
            {
                // The Changing call must stay before the field write so the original value is
                // captured.
                this.ReportPropertyChanging("ah_kWh");
                _ah_kWh = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ah_kWh");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Zenvoza.Repository.EntityFramework.ElectricityMeter ElectricityMeter
        {
            get
            {
                // Returns the related meter, or null when none is related or it has not been
                // loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning a meter also adds this row to that meter's ElectricityHourly_Auto
            // collection; null breaks the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Hands back the EntityReference for explicit Load, IsLoaded checks or setting the
                // meter by EntityKey.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null value leaves the current reference untouched; only a supplied reference
                // is initialized into the RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityHourly_Auto object.
        /// </summary>
        /// <param name="ah_id">Initial value of the ah_id property.</param>
        /// <param name="ah_hour">Initial value of the ah_hour property.</param>
        /// <param name="ah_kWh">Initial value of the ah_kWh property.</param>
        public static ElectricityHourly_Auto CreateElectricityHourly_Auto(global::System.Int32 ah_id, global::System.DateTime ah_hour, global::System.Decimal ah_kWh)
        {
            // Example: CreateElectricityHourly_Auto(3, h, 1.25m) reports id 3, then ah_hour as h,
            // then ah_kWh as 1.25.
            Zenvoza.Repository.EntityFramework.ElectricityHourly_Auto electricityHourly_Auto = new Zenvoza.Repository.EntityFramework.ElectricityHourly_Auto();
            electricityHourly_Auto.ah_id = ah_id;
            electricityHourly_Auto.ah_hour = ah_hour;
            electricityHourly_Auto.ah_kWh = ah_kWh;
            return electricityHourly_Auto;
        }
        #endregion
    }
}
