/*
 * Represents one ElectricityDaily_ManualReading row as an Entity Framework EntityObject with a
 * key, a required timestamp, a required decimal reading and a reference to one ElectricityMeter.
 * The setters pass changes to the change tracker through ReportPropertyChanging before the field
 * write and ReportPropertyChanged after it. The meter link uses the
 * FK_ElectricityDaily_ManualReading_ElectricityMeter association, which the
 * ElectricityDaily_ManualReading collection on ElectricityMeter shares. Unlike the daily manual
 * row, none of its scalars is nullable, so the factory takes all three.
 */
namespace Zenvoza.Repository.EntityFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityDaily_ManualReading")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ElectricityDaily_ManualReading : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Key field. Its setter skips both reports when the value is unchanged, so setting the
        /// same mr_id again raises no key change on an attached entity.
        /// </summary>
        private int _mr_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int mr_id
        {
            get
            {
                return _mr_id;
            }
            set
            {
                // Example: with _mr_id at 42, assigning 42 does nothing, and assigning 43 reports
                // and stores 43.
                if (_mr_id != value)
                {
                    // Must match the property name; the tracker and PropertyChanging listeners
                    // resolve the member from this string.
                    this.ReportPropertyChanging("mr_id");
                    _mr_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("mr_id");
                }
            }
        }
        /// <summary>
        /// Required timestamp; every assignment is reported, even one equal to the stored value.
        /// </summary>
        private global::System.DateTime _mr_dateTime;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime mr_dateTime
        {
            get
            {
                return _mr_dateTime;
            }
            set
            {
                // Reporting before the write lets the tracker capture the previous timestamp as
                // the original value.
                this.ReportPropertyChanging("mr_dateTime");
                _mr_dateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mr_dateTime");
            }
        }
        /// <summary>
        /// The reading is a required decimal, so it holds 0 until set; the factory therefore takes
        /// it as a parameter.
        /// </summary>
        private decimal _mr_reading;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal mr_reading
        {
            get
            {
                return _mr_reading;
            }
            set
            {
                this.ReportPropertyChanging("mr_reading");
                // For a decimal, SetValidValue returns the value as given; no range or sign check
                // happens here.
                _mr_reading = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mr_reading");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Zenvoza.Repository.EntityFramework.ElectricityMeter ElectricityMeter
        {
            get
            {
                // Gives the meter through the EntityReference's Value; null if no meter is related
                // or it has not been loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Setting a meter places this reading in that meter's ElectricityDaily_ManualReading
            // collection; setting null detaches it from the meter.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Exposes the reference object so code can call Load, test IsLoaded or set
                // EntityKey without fetching the meter.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Only a non-null reference is installed; assigning null leaves the existing
                // reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityDaily_ManualReading object.
        /// </summary>
        /// <param name="mr_id">Initial value of the mr_id property.</param>
        /// <param name="mr_dateTime">Initial value of the mr_dateTime property.</param>
        /// <param name="mr_reading">Initial value of the mr_reading property.</param>
        public static ElectricityDaily_ManualReading CreateElectricityDaily_ManualReading(global::System.Int32 mr_id, global::System.DateTime mr_dateTime, global::System.Decimal mr_reading)
        {
            // The factory assigns all three required scalars through their setters, so each one
            // passes through the same change reporting; the meter is left unrelated.
            Zenvoza.Repository.EntityFramework.ElectricityDaily_ManualReading electricityDaily_ManualReading = new Zenvoza.Repository.EntityFramework.ElectricityDaily_ManualReading();
            electricityDaily_ManualReading.mr_id = mr_id;
            electricityDaily_ManualReading.mr_dateTime = mr_dateTime;
            electricityDaily_ManualReading.mr_reading = mr_reading;
            return electricityDaily_ManualReading;
        }

        #endregion
    }
}
