/*
 * Represents one ElectricityRealtime row as an Entity Framework EntityObject: a key, a required
 * DateTime, a required integer watts value, an optional long joules value, an optional integer
 * minutes value and one ElectricityMeter. Each scalar setter tells the change tracker before and
 * after it writes its field. The three numeric values are stored as assigned, and this class
 * computes none of them from the others. The meter relationship uses
 * FK_ElectricityRealtime_ElectricityMeter, shared with the ElectricityRealtime collection on
 * ElectricityMeter. The factory sets the key, the timestamp and watts.
 */
namespace Zenvoza.Repository.EntityFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityRealtime")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ElectricityRealtime : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Entity key. The setter compares first, so assigning the current id again never reports a
        /// key change that the tracker would reject on an attached entity.
        /// </summary>
        private int _cc_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cc_id
        {
            get
            {
                return _cc_id;
            }
            set
            {
                // Example: with _cc_id at 100, assigning 100 is skipped and assigning 101 is
                // reported and stored.
                if (_cc_id != value)
                {
                    // Must equal the property name; both report calls use it for the tracker's
                    // member lookup.
                    this.ReportPropertyChanging("cc_id");
                    _cc_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("cc_id");
                }
            }
        }
        /// <summary>
        /// Required timestamp, stored as assigned and reported on every assignment, even an
        /// unchanged one.
        /// </summary>
        private global::System.DateTime _cc_dateTime;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime cc_dateTime
        {
            get
            {
                return _cc_dateTime;
            }
            set
            {
                // Reporting before the write lets the tracker keep the previous timestamp as the
                // original value.
                this.ReportPropertyChanging("cc_dateTime");
                _cc_dateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_dateTime");
            }
        }
        /// <summary>
        /// Required int, 0 until assigned; this class does not check its sign or range, and int
        /// limits what it can hold.
        /// </summary>
        private int _cc_watts;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cc_watts
        {
            get
            {
                return _cc_watts;
            }
            set
            {
                // Same reporting order as the other setters; Changed after the write marks
                // cc_watts modified.
                this.ReportPropertyChanging("cc_watts");
                _cc_watts = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_watts");
            }
        }
        /// <summary>
        /// Optional 64-bit value; the factory does not take it, so it stays null until set.
        /// </summary>
        private global::System.Nullable<long> _cc_joules;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> cc_joules
        {
            get
            {
                return _cc_joules;
            }
            set
            {
                this.ReportPropertyChanging("cc_joules");
                // For a nullable long, SetValidValue returns the value as given, null included.
                _cc_joules = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_joules");
            }
        }
        /// <summary>
        /// Optional int, null until assigned; nothing here ties it to cc_watts or cc_joules.
        /// </summary>
        private global::System.Nullable<int> _cc_minutes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> cc_minutes
        {
            get
            {
                return _cc_minutes;
            }
            set
            {
                // Reported on each assignment, null to a value or the reverse alike.
                this.ReportPropertyChanging("cc_minutes");
                _cc_minutes = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_minutes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Zenvoza.Repository.EntityFramework.ElectricityMeter ElectricityMeter
        {
            get
            {
                // Gives the related meter through the reference's Value; null if none is related
                // or it has not been loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Setting a meter adds this row to the meter's ElectricityRealtime collection; null
            // removes the link from both sides.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Returns the EntityReference so callers can load the meter explicitly, check
                // IsLoaded or set EntityKey.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null value is ignored; only a supplied reference is initialized into the
                // RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityRealtime object.
        /// </summary>
        /// <param name="cc_id">Initial value of the cc_id property.</param>
        /// <param name="cc_dateTime">Initial value of the cc_dateTime property.</param>
        /// <param name="cc_watts">Initial value of the cc_watts property.</param>
        public static ElectricityRealtime CreateElectricityRealtime(global::System.Int32 cc_id, global::System.DateTime cc_dateTime, global::System.Int32 cc_watts)
        {
            // Example: CreateElectricityRealtime(0, t, 250) skips the cc_id report because 0 is
            // the default, stores t and 250 watts, and leaves joules, minutes and the meter unset.
            Zenvoza.Repository.EntityFramework.ElectricityRealtime electricityRealtime = new Zenvoza.Repository.EntityFramework.ElectricityRealtime();
            electricityRealtime.cc_id = cc_id;
            electricityRealtime.cc_dateTime = cc_dateTime;
            electricityRealtime.cc_watts = cc_watts;
            return electricityRealtime;
        }

        #endregion
    }
}
