/*
 * Holds one ElectricityDaily_Manual row of the ZenvozaModel conceptual model as an Entity
 * Framework EntityObject: a required integer key, a required DateTime, two optional decimal kWh
 * values and a link to one ElectricityMeter. Each scalar setter puts its field write between
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker reads the old value
 * first and marks the property modified afterwards. The meter link is kept by the
 * RelationshipManager under the FK_ElectricityDaily_Manual_ElectricityMeter association, whose
 * other end is the ElectricityDaily_Manual collection on ElectricityMeter. The static factory sets
 * only the two non-nullable scalars.
 */
namespace Zenvoza.Repository.EntityFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenvozaModel", Name="ElectricityDaily_Manual")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ElectricityDaily_Manual : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backs the entity key. The setter reports a change only when the value differs, so
        /// assigning the current key again never reaches the tracker, which rejects key edits on an
        /// entity that is already attached.
        /// </summary>
        private int _de_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int de_id
        {
            get
            {
                return _de_id;
            }
            set
            {
                // Example: on a new object _de_id is 0, so assigning 0 skips both reports, while
                // assigning 15 reports a change from 0 to 15.
                if (_de_id != value)
                {
                    // The string must match the property name exactly, because the tracker finds
                    // the member by it; renaming de_id means updating both report calls.
                    this.ReportPropertyChanging("de_id");
                    _de_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("de_id");
                }
            }
        }
        /// <summary>
        /// Required date. Unlike de_id, the setter has no equality guard, so assigning the same
        /// DateTime again still reports a change.
        /// </summary>
        private global::System.DateTime _de_dateTime;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime de_dateTime
        {
            get
            {
                return _de_dateTime;
            }
            set
            {
                // Changing must come before the write so the tracker can still read the old value;
                // Changed after the write marks de_dateTime modified and raises PropertyChanged.
                this.ReportPropertyChanging("de_dateTime");
                _de_dateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("de_dateTime");
            }
        }
        /// <summary>
        /// Optional kWh figure. The factory takes no value for it, so it stays null until assigned,
        /// and SetValidValue lets null through.
        /// </summary>
        private global::System.Nullable<decimal> _de_kWhTotal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> de_kWhTotal
        {
            get
            {
                return _de_kWhTotal;
            }
            set
            {
                this.ReportPropertyChanging("de_kWhTotal");
                _de_kWhTotal = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("de_kWhTotal");
            }
        }
        /// <summary>
        /// Second optional kWh figure, stored on its own: nothing in this class computes it from
        /// de_kWhTotal or the reverse.
        /// </summary>
        private global::System.Nullable<decimal> _de_kWhDaily;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> de_kWhDaily
        {
            get
            {
                return _de_kWhDaily;
            }
            set
            {
                this.ReportPropertyChanging("de_kWhDaily");
                _de_kWhDaily = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("de_kWhDaily");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenvozaModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Zenvoza.Repository.EntityFramework.ElectricityMeter ElectricityMeter
        {
            get
            {
                // Returns the related meter, or null when none is related, or when it is not
                // loaded and the context does not load it on access.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning a meter adds this row to that meter's ElectricityDaily_Manual collection;
            // assigning null removes the link on both sides.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter").Value = value;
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
                // Returns the EntityReference itself rather than the meter, giving callers Load,
                // IsLoaded and EntityKey to load the meter explicitly or to set it by key.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is ignored and the current reference kept; a non-null one, such as an
                // instance DataContractSerializer supplies for this DataMember, is installed with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Zenvoza.Repository.EntityFramework.ElectricityMeter>("ZenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new ElectricityDaily_Manual object.
        /// </summary>
        /// <param name="de_id">Initial value of the de_id property.</param>
        /// <param name="de_dateTime">Initial value of the de_dateTime property.</param>
        public static ElectricityDaily_Manual CreateElectricityDaily_Manual(global::System.Int32 de_id, global::System.DateTime de_dateTime)
        {
            // Example: CreateElectricityDaily_Manual(0, d) skips the de_id report because 0 equals
            // the default, sets de_dateTime to d, and leaves both kWh values null and no meter
            // related.
            Zenvoza.Repository.EntityFramework.ElectricityDaily_Manual electricityDaily_Manual = new Zenvoza.Repository.EntityFramework.ElectricityDaily_Manual();
            electricityDaily_Manual.de_id = de_id;
            electricityDaily_Manual.de_dateTime = de_dateTime;
            return electricityDaily_Manual;
        }

        #endregion
    }
}
