/*
 * Maps database rows for electricity meters, their monthly and realtime readings, groups, and the
 * links between groups and meters or users onto Entity Framework ObjectContext entities. Each
 * scalar setter runs the same five steps in a fixed order: a partial Changing hook, a
 * change-tracker report, validation through StructuralObject.SetValidValue, a store into the
 * backing field, then a changed report and a partial Changed hook. Each navigation property keeps
 * no state of its own and asks the RelationshipManager for the collection or reference of a named
 * association. Both ends of a link name the same association, so changing one side is seen from
 * the other. Static Create methods build new objects with only the non-nullable columns filled in.
 */
using System;

namespace ZenvozaLogic
{

#region 実体の定義

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="ElectricityMeter")]
    public partial class ElectricityMeter : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region ファクトリ メソッド
    
        /// <summary>
        /// 'ElectricityMeter' エンティティ型の新しいオブジェクトを作成します。
        /// </summary>
        public static ElectricityMeter CreateElectricityMeter(global::System.Int32 me_id, global::System.Guid me_aspUserId)
        {
            // Assigns only the two non-nullable columns. me_meterName, me_parentMeterId,
            // me_private and me_meterGuid stay null, and every navigation collection is obtained
            // from the RelationshipManager on first access. The values go through the public
            // setters, so the partial hooks and change reports already run while the new object
            // belongs to no context.
            ElectricityMeter electricityMeter = new ElectricityMeter();
            electricityMeter.me_id = me_id;
            electricityMeter.me_aspUserId = me_aspUserId;
            return electricityMeter;
        }
        #endregion
        #region プリミティブ プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 me_id
        {
            // me_id is the entity key (EntityKeyProperty=true). Once an entity is tracked by a
            // context with its key set, Entity Framework rejects later changes to a key property
            // during ReportPropertyChanging with an InvalidOperationException. Set it before
            // attaching, or rely on the database to supply it.
            get
            {
                return _me_id;
            }
            set
            {
                // The order matters. The Changing hook sees the incoming value while _me_id still
                // holds the old one. ReportPropertyChanging must come before the write so the
                // tracker can keep the original value. ReportPropertyChanged comes after it so the
                // property is marked modified. Swapping the write and the first report would lose
                // the original value.
                this.Onme_idChanging(value);
                this.ReportPropertyChanging("me_id");
                // For Int32, SetValidValue returns its argument unchanged. Zero and negative ids
                // pass this setter, and no range check happens here.
                _me_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_id");
                this.Onme_idChanged();
            }
        }
        /// <summary>
        /// This is the backing field, with a default of 0 until assigned. Code in this class that
        /// writes _me_id directly skips both reports, so the context would never learn of the
        /// change and SaveChanges would not write it.
        /// </summary>
        private global::System.Int32 _me_id;
        /// <summary>
        /// These partial hooks let another part of this partial class react to the change. If no
        /// part implements them, the language removes the calls, including evaluation of their
        /// arguments, so they cost nothing.
        /// </summary>
        partial void Onme_idChanging(global::System.Int32 value);
        partial void Onme_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Guid me_aspUserId
        {
            get
            {
                // The getter returns the stored value directly with no tracking call. Reads never
                // mark the entity as changed.
                return _me_aspUserId;
            }
            set
            {
                this.Onme_aspUserIdChanging(value);
                this.ReportPropertyChanging("me_aspUserId");
                // Guid is a value type, so there is no null to reject here. The value reaches the
                // field as given, and the IsNullable=false flag only matters to the model.
                _me_aspUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_aspUserId");
                this.Onme_aspUserIdChanged();
            }
        }
        private global::System.Guid _me_aspUserId;
        partial void Onme_aspUserIdChanging(global::System.Guid value);
        partial void Onme_aspUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String me_meterName
        {
            get
            {
                // Reading the name returns whatever was last stored, which is null for an object
                // made by CreateElectricityMeter until a name is assigned.
                return _me_meterName;
            }
            set
            {
                this.Onme_meterNameChanging(value);
                this.ReportPropertyChanging("me_meterName");
                // The second argument, true, declares the column nullable, so null is stored
                // without complaint. By contrast, gp_title in Group passes false, and null there
                // throws a ConstraintException. String length is not checked at this point.
                _me_meterName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("me_meterName");
                this.Onme_meterNameChanged();
            }
        }
        private global::System.String _me_meterName;
        partial void Onme_meterNameChanging(global::System.String value);
        partial void Onme_meterNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int32> me_parentMeterId
        {
            get
            {
                // The getter returns the nullable value as is. Callers must handle HasValue being
                // false before using .Value, or an InvalidOperationException follows.
                return _me_parentMeterId;
            }
            set
            {
                this.Onme_parentMeterIdChanging(value);
                this.ReportPropertyChanging("me_parentMeterId");
                // No association attribute in this class is bound to this column. Setting it
                // changes only the stored number: no ElectricityMeter reference is loaded or
                // updated, and no check confirms that a meter with that id exists.
                _me_parentMeterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_parentMeterId");
                this.Onme_parentMeterIdChanged();
            }
        }
        private Nullable<global::System.Int32> _me_parentMeterId;
        partial void Onme_parentMeterIdChanging(Nullable<global::System.Int32> value);
        partial void Onme_parentMeterIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Boolean> me_private
        {
            get
            {
                // The value has three states: null, true and false. A test such as me_private ==
                // true treats null like false, while !me_private.Value throws on null.
                return _me_private;
            }
            set
            {
                this.Onme_privateChanging(value);
                this.ReportPropertyChanging("me_private");
                // SetValidValue passes nullable bools through unchanged. Assigning null is a real
                // change here, and it is reported to the tracker like any other value.
                _me_private = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_private");
                this.Onme_privateChanged();
            }
        }
        private Nullable<global::System.Boolean> _me_private;
        partial void Onme_privateChanging(Nullable<global::System.Boolean> value);
        partial void Onme_privateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Guid> me_meterGuid
        {
            get
            {
                // This Guid column is optional and separate from the required me_aspUserId.
                // Nothing in this class ties the two together or fills one from the other.
                return _me_meterGuid;
            }
            set
            {
                this.Onme_meterGuidChanging(value);
                this.ReportPropertyChanging("me_meterGuid");
                // Null and non-null values are both stored as given. The Changing hook still sees
                // the new value before the field is overwritten, so an implementation could
                // inspect both.
                _me_meterGuid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("me_meterGuid");
                this.Onme_meterGuidChanged();
            }
        }
        private Nullable<global::System.Guid> _me_meterGuid;
        partial void Onme_meterGuidChanging(Nullable<global::System.Guid> value);
        partial void Onme_meterGuidChanged();

        #endregion

        #region ナビゲーション プロパティ

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ElectricityDaily_Manual> ElectricityDaily_Manual
        {
            get
            {
                // The RelationshipManager returns the collection that this entity holds for
                // association zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter under role
                // ElectricityDaily_Manual, and each call for the same entity returns that same
                // collection. It holds only the related rows already in the context unless Load()
                // is called or the query included them.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityDaily_Manual>("zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual");
            }
            set
            {
                // A null assignment is ignored, so the current collection remains in place.
                // Nothing is cleared by writing null; to unlink rows, remove them from the
                // collection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityDaily_Manual>("zenvozaModel.FK_ElectricityDaily_Manual_ElectricityMeter", "ElectricityDaily_Manual", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ElectricityDaily_ManualReading> ElectricityDaily_ManualReading
        {
            get
            {
                // The association name and role here must match, character for character, the ones
                // used by the other end of the link. If they don't, the RelationshipManager cannot
                // resolve the relationship and throws at run time rather than at build time.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityDaily_ManualReading>("zenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityDaily_ManualReading>("zenvozaModel.FK_ElectricityDaily_ManualReading_ElectricityMeter", "ElectricityDaily_ManualReading", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ElectricityHourly_Auto> ElectricityHourly_Auto
        {
            get
            {
                // Hourly rows hang off the meter through association
                // FK_ElectricityHourly_Auto_ElectricityMeter. Adding an item to this collection
                // sets that item's meter side of the same association, and removing it clears that
                // side.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityHourly_Auto>("zenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto");
            }
            set
            {
                // Like the other collection setters, this only accepts a replacement collection.
                // It cannot be used to empty the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityHourly_Auto>("zenvozaModel.FK_ElectricityHourly_Auto_ElectricityMeter", "ElectricityHourly_Auto", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ElectricityMonthly_Auto> ElectricityMonthly_Auto
        {
            get
            {
                // This collection is the other end of ElectricityMonthly_Auto.ElectricityMeter:
                // both use the name "zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter". If
                // a monthly row's ElectricityMeter is set to meter A, that row appears in
                // A.ElectricityMonthly_Auto, and it leaves the collection of any previous meter.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityMonthly_Auto>("zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityMonthly_Auto>("zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMonthly_Auto", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ElectricityRealtime> ElectricityRealtime
        {
            get
            {
                // This is the counterpart of ElectricityRealtime.ElectricityMeter, resolved
                // through association FK_ElectricityRealtime_ElectricityMeter. Enumerating it on a
                // tracked meter lists only realtime rows that are already in the context.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElectricityRealtime>("zenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime");
            }
            set
            {
                // The navigation properties carry XmlIgnore and SoapIgnore, but DataMember as
                // well. XmlSerializer skips them, while DataContractSerializer includes them.
                // IsReference=true on the class lets the meter-to-reading-to-meter cycle serialize
                // without infinite recursion.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElectricityRealtime>("zenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityRealtime", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_GroupMeter_ElectricityMeter", "GroupMeter")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<GroupMeter> GroupMeter
        {
            get
            {
                // A GroupMeter row joins one meter to one Group. This collection therefore lists
                // the memberships of the meter, not the groups themselves; reach the groups
                // through each item's Group property.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupMeter>("zenvozaModel.FK_GroupMeter_ElectricityMeter", "GroupMeter");
            }
            set
            {
                // Null is ignored here, as in the other collection setters. Assigning a collection
                // that already belongs to another entity is left to InitializeRelatedCollection to
                // accept or reject.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupMeter>("zenvozaModel.FK_GroupMeter_ElectricityMeter", "GroupMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="ElectricityMonthly_Auto")]
    public partial class ElectricityMonthly_Auto : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region ファクトリ メソッド
    
        /// <summary>
        /// 'ElectricityMonthly_Auto' エンティティ型の新しいオブジェクトを作成します。
        /// </summary>
        public static ElectricityMonthly_Auto CreateElectricityMonthly_Auto(global::System.Int32 am_id, global::System.DateTime am_month, global::System.Decimal am_kWh)
        {
            // All three non-nullable columns are set, so a monthly row built here can be added
            // without filling in anything else except its meter. The ElectricityMeter reference
            // stays empty until it is assigned.
            ElectricityMonthly_Auto electricityMonthly_Auto = new ElectricityMonthly_Auto();
            electricityMonthly_Auto.am_id = am_id;
            electricityMonthly_Auto.am_month = am_month;
            electricityMonthly_Auto.am_kWh = am_kWh;
            return electricityMonthly_Auto;
        }
        #endregion
        #region プリミティブ プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 am_id
        {
            get
            {
                // am_id is the entity key. As with me_id, changing it after the entity is tracked
                // with a key is rejected during ReportPropertyChanging.
                return _am_id;
            }
            set
            {
                this.Onam_idChanging(value);
                this.ReportPropertyChanging("am_id");
                _am_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("am_id");
                this.Onam_idChanged();
            }
        }
        private global::System.Int32 _am_id;
        partial void Onam_idChanging(global::System.Int32 value);
        partial void Onam_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.DateTime am_month
        {
            get
            {
                return _am_month;
            }
            set
            {
                this.Onam_monthChanging(value);
                this.ReportPropertyChanging("am_month");
                // SetValidValue passes DateTime through unchanged. A value in the middle of a
                // month is stored exactly as given, because nothing here rounds it to a month
                // boundary.
                _am_month = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("am_month");
                this.Onam_monthChanged();
            }
        }
        private global::System.DateTime _am_month;
        partial void Onam_monthChanging(global::System.DateTime value);
        partial void Onam_monthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Decimal am_kWh
        {
            get
            {
                return _am_kWh;
            }
            set
            {
                this.Onam_kWhChanging(value);
                this.ReportPropertyChanging("am_kWh");
                // The setter does not round decimals: 12.3456 is kept as 12.3456 in memory.
                // Negative values are accepted as well.
                _am_kWh = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("am_kWh");
                this.Onam_kWhChanged();
            }
        }
        private global::System.Decimal _am_kWh;
        partial void Onam_kWhChanging(global::System.Decimal value);
        partial void Onam_kWhChanged();

        #endregion

        #region ナビゲーション プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter")]
        public ZenvozaLogic.ElectricityMeter ElectricityMeter
        {
            get
            {
                // The getter reads Value from the EntityReference for this association. It returns
                // null when no meter is related or when the related meter is not loaded into the
                // context.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Writing Value changes the relationship itself. The row moves from its old meter's
            // ElectricityMonthly_Auto collection to the new one's, and assigning null removes it
            // from the old meter without deleting either entity.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ZenvozaLogic.ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // This exposes the EntityReference object itself, so callers can check IsLoaded,
                // call Load() or read EntityKey without loading the meter. Browsable(false) hides
                // it from property grids and designers. Unlike ElectricityMeter, it carries no
                // XmlIgnore.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Only a non-nullable reference is passed to InitializeRelatedReference. A null
                // assignment leaves the current reference, and the link it holds, untouched.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityMonthly_Auto_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="ElectricityRealtime")]
    public partial class ElectricityRealtime : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region ファクトリ メソッド
    
        /// <summary>
        /// 'ElectricityRealtime' エンティティ型の新しいオブジェクトを作成します。
        /// </summary>
        public static ElectricityRealtime CreateElectricityRealtime(global::System.Int32 cc_id, global::System.DateTime cc_dateTime, global::System.Int32 cc_watts, global::System.Int32 cc_us_id)
        {
            // All four non-nullable columns are filled. cc_joules stays null and the
            // ElectricityMeter reference stays empty until they are set.
            ElectricityRealtime electricityRealtime = new ElectricityRealtime();
            electricityRealtime.cc_id = cc_id;
            electricityRealtime.cc_dateTime = cc_dateTime;
            electricityRealtime.cc_watts = cc_watts;
            electricityRealtime.cc_us_id = cc_us_id;
            return electricityRealtime;
        }
        #endregion
        #region プリミティブ プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 cc_id
        {
            // cc_id is the entity key, so it must be unique among tracked realtime rows. Two rows
            // with the same cc_id cannot both be attached to one context.
            get
            {
                return _cc_id;
            }
            set
            {
                this.Oncc_idChanging(value);
                this.ReportPropertyChanging("cc_id");
                _cc_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_id");
                this.Oncc_idChanged();
            }
        }
        private global::System.Int32 _cc_id;
        partial void Oncc_idChanging(global::System.Int32 value);
        partial void Oncc_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.DateTime cc_dateTime
        {
            get
            {
                return _cc_dateTime;
            }
            set
            {
                this.Oncc_dateTimeChanging(value);
                this.ReportPropertyChanging("cc_dateTime");
                // The timestamp is stored as passed in, with no conversion between time zones in
                // this setter.
                _cc_dateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_dateTime");
                this.Oncc_dateTimeChanged();
            }
        }
        private global::System.DateTime _cc_dateTime;
        partial void Oncc_dateTimeChanging(global::System.DateTime value);
        partial void Oncc_dateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 cc_watts
        {
            get
            {
                return _cc_watts;
            }
            set
            {
                this.Oncc_wattsChanging(value);
                this.ReportPropertyChanging("cc_watts");
                // Int32 caps the reading at 2,147,483,647 watts. A caller converting from a wider
                // type must range-check before assigning, since this setter accepts any int,
                // including negatives.
                _cc_watts = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_watts");
                this.Oncc_wattsChanged();
            }
        }
        private global::System.Int32 _cc_watts;
        partial void Oncc_wattsChanging(global::System.Int32 value);
        partial void Oncc_wattsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 cc_us_id
        {
            get
            {
                // cc_us_id is a plain required int. No navigation property in this class is bound
                // to it, so setting it does not load or link any other entity.
                return _cc_us_id;
            }
            set
            {
                this.Oncc_us_idChanging(value);
                this.ReportPropertyChanging("cc_us_id");
                _cc_us_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_us_id");
                this.Oncc_us_idChanged();
            }
        }
        private global::System.Int32 _cc_us_id;
        partial void Oncc_us_idChanging(global::System.Int32 value);
        partial void Oncc_us_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int64> cc_joules
        {
            get
            {
                return _cc_joules;
            }
            set
            {
                this.Oncc_joulesChanging(value);
                this.ReportPropertyChanging("cc_joules");
                // cc_joules is an optional 64-bit count and is independent of cc_watts here.
                // Setting cc_watts to 500 leaves cc_joules exactly as it was, so keeping the two
                // consistent is up to the caller.
                _cc_joules = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cc_joules");
                this.Oncc_joulesChanged();
            }
        }
        private Nullable<global::System.Int64> _cc_joules;
        partial void Oncc_joulesChanging(Nullable<global::System.Int64> value);
        partial void Oncc_joulesChanged();

        #endregion

        #region ナビゲーション プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter")]
        public ZenvozaLogic.ElectricityMeter ElectricityMeter
        {
            get
            {
                // This returns the meter linked through FK_ElectricityRealtime_ElectricityMeter,
                // or null if there is none or it has not been loaded. Reading it never issues a
                // query unless the context loads related entities on access.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter").Value;
            }
            // Assigning a meter moves this reading into that meter's ElectricityRealtime
            // collection. Assigning null only breaks the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ZenvozaLogic.ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // Call Load() on this reference to fetch the meter explicitly, or read its
                // EntityKey to learn which meter is linked without loading it.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // Null is ignored, so the existing reference object remains in use.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_ElectricityRealtime_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="Group")]
    public partial class Group : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region ファクトリ メソッド
    
        /// <summary>
        /// 'Group' エンティティ型の新しいオブジェクトを作成します。
        /// </summary>
        public static Group CreateGroup(global::System.Int32 gp_id, global::System.String gp_title)
        {
            // Because gp_title is set through a setter that rejects null, CreateGroup throws a
            // ConstraintException when gp_title is null, and no Group is returned.
            Group group = new Group();
            group.gp_id = gp_id;
            group.gp_title = gp_title;
            return group;
        }
        #endregion
        #region プリミティブ プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 gp_id
        {
            get
            {
                // gp_id is the key. Groups that share a gp_id cannot both be tracked by one
                // context.
                return _gp_id;
            }
            set
            {
                this.Ongp_idChanging(value);
                this.ReportPropertyChanging("gp_id");
                _gp_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gp_id");
                this.Ongp_idChanged();
            }
        }
        private global::System.Int32 _gp_id;
        partial void Ongp_idChanging(global::System.Int32 value);
        partial void Ongp_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String gp_title
        {
            get
            {
                return _gp_title;
            }
            set
            {
                this.Ongp_titleChanging(value);
                this.ReportPropertyChanging("gp_title");
                // Passing false makes the setter enforce the non-nullable column in memory: null
                // throws a ConstraintException before the field changes. The Changing hook and
                // ReportPropertyChanging have already run by then.
                _gp_title = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("gp_title");
                this.Ongp_titleChanged();
            }
        }
        private global::System.String _gp_title;
        partial void Ongp_titleChanging(global::System.String value);
        partial void Ongp_titleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String gp_description
        {
            get
            {
                return _gp_description;
            }
            set
            {
                this.Ongp_descriptionChanging(value);
                this.ReportPropertyChanging("gp_description");
                // Unlike gp_title, the description passes true, so null is a valid value and
                // clears the text.
                _gp_description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("gp_description");
                this.Ongp_descriptionChanged();
            }
        }
        private global::System.String _gp_description;
        partial void Ongp_descriptionChanging(global::System.String value);
        partial void Ongp_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Boolean> gp_open
        {
            get
            {
                return _gp_open;
            }
            set
            {
                this.Ongp_openChanging(value);
                this.ReportPropertyChanging("gp_open");
                // gp_open may be null, true or false. Code that needs a yes or no must decide how
                // to treat null, for example with gp_open ?? false.
                _gp_open = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gp_open");
                this.Ongp_openChanged();
            }
        }
        private Nullable<global::System.Boolean> _gp_open;
        partial void Ongp_openChanging(Nullable<global::System.Boolean> value);
        partial void Ongp_openChanged();

        #endregion

        #region ナビゲーション プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_GroupMeter_Group", "GroupMeter")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<GroupMeter> GroupMeter
        {
            get
            {
                // This uses the same association as GroupMeter.Group, FK_GroupMeter_Group. Adding
                // a GroupMeter here sets its Group to this group, and it then also shows up
                // wherever that row's meter side points.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupMeter>("zenvozaModel.FK_GroupMeter_Group", "GroupMeter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupMeter>("zenvozaModel.FK_GroupMeter_Group", "GroupMeter", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_GroupUser_Group", "GroupUser")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<GroupUser> GroupUser
        {
            get
            {
                // This lists GroupUser rows through FK_GroupUser_Group. Each row carries its own
                // gu_groupId scalar as well, and no code in these classes copies between that
                // scalar and the relationship.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GroupUser>("zenvozaModel.FK_GroupUser_Group", "GroupUser");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GroupUser>("zenvozaModel.FK_GroupUser_Group", "GroupUser", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="GroupMeter")]
    public partial class GroupMeter : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region ファクトリ メソッド
    
        /// <summary>
        /// 'GroupMeter' エンティティ型の新しいオブジェクトを作成します。
        /// </summary>
        public static GroupMeter CreateGroupMeter(global::System.Int32 gm_id)
        {
            // Only the key is set here. The Group and ElectricityMeter references start empty, and
            // they are filled through the Group and ElectricityMeter properties or their Reference
            // counterparts.
            GroupMeter groupMeter = new GroupMeter();
            groupMeter.gm_id = gm_id;
            return groupMeter;
        }
        #endregion
        #region プリミティブ プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 gm_id
        {
            get
            {
                return _gm_id;
            }
            set
            {
                this.Ongm_idChanging(value);
                this.ReportPropertyChanging("gm_id");
                // gm_id is the only scalar in GroupMeter, and it is the key. Its meaning as a link
                // lives entirely in the two associations below.
                _gm_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gm_id");
                this.Ongm_idChanged();
            }
        }
        private global::System.Int32 _gm_id;
        partial void Ongm_idChanging(global::System.Int32 value);
        partial void Ongm_idChanged();

        #endregion

        #region ナビゲーション プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_GroupMeter_ElectricityMeter", "ElectricityMeter")]
        public ZenvozaLogic.ElectricityMeter ElectricityMeter
        {
            get
            {
                // This returns the linked meter, or null when it is unset or not loaded. The same
                // association, FK_GroupMeter_ElectricityMeter, backs ElectricityMeter.GroupMeter.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ZenvozaLogic.ElectricityMeter> ElectricityMeterReference
        {
            get
            {
                // This gives access to the meter side of the link for Load() or EntityKey without
                // materialising the meter.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter");
            }
            set
            {
                // A null assignment is dropped, so the current meter link stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenvozaLogic.ElectricityMeter>("zenvozaModel.FK_GroupMeter_ElectricityMeter", "ElectricityMeter", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_GroupMeter_Group", "Group")]
        public ZenvozaLogic.Group Group
        {
            get
            {
                // This returns the linked Group, or null. Setting the Group property moves this
                // row between groups' GroupMeter collections, just as the meter reference does for
                // meters.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupMeter_Group", "Group").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupMeter_Group", "Group").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ZenvozaLogic.Group> GroupReference
        {
            get
            {
                // This is the EntityReference for the group side, kept out of property grids by
                // Browsable(false).
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupMeter_Group", "Group");
            }
            set
            {
                // Null is skipped here. Only a real reference object is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupMeter_Group", "Group", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="zenvozaModel", Name="GroupUser")]
    public partial class GroupUser : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region ファクトリ メソッド
    
        /// <summary>
        /// 'GroupUser' エンティティ型の新しいオブジェクトを作成します。
        /// </summary>
        public static GroupUser CreateGroupUser(global::System.Int32 gu_id, global::System.Guid gu_userId, global::System.Int32 gu_groupId, global::System.Boolean gu_owner)
        {
            // All four columns are required and set. The key is the pair gu_userId and gu_groupId,
            // so a second object built with the same pair collides with the first in any context
            // that tracks both.
            GroupUser groupUser = new GroupUser();
            groupUser.gu_id = gu_id;
            groupUser.gu_userId = gu_userId;
            groupUser.gu_groupId = gu_groupId;
            groupUser.gu_owner = gu_owner;
            return groupUser;
        }
        #endregion
        #region プリミティブ プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 gu_id
        {
            // gu_id is not part of the key. Two GroupUser objects with gu_userId U and gu_groupId
            // 5 but gu_id 1 and gu_id 2 have the same EntityKey and cannot both be attached to one
            // context.
            get
            {
                return _gu_id;
            }
            set
            {
                this.Ongu_idChanging(value);
                this.ReportPropertyChanging("gu_id");
                _gu_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gu_id");
                this.Ongu_idChanged();
            }
        }
        private global::System.Int32 _gu_id;
        partial void Ongu_idChanging(global::System.Int32 value);
        partial void Ongu_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid gu_userId
        {
            get
            {
                // This is the first half of the composite key. Once the entity is tracked,
                // changing it is rejected during ReportPropertyChanging.
                return _gu_userId;
            }
            set
            {
                this.Ongu_userIdChanging(value);
                this.ReportPropertyChanging("gu_userId");
                _gu_userId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gu_userId");
                this.Ongu_userIdChanged();
            }
        }
        private global::System.Guid _gu_userId;
        partial void Ongu_userIdChanging(global::System.Guid value);
        partial void Ongu_userIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 gu_groupId
        {
            get
            {
                // This is the second half of the composite key. It is a scalar, so setting it does
                // not by itself change the Group reference below.
                return _gu_groupId;
            }
            set
            {
                this.Ongu_groupIdChanging(value);
                this.ReportPropertyChanging("gu_groupId");
                _gu_groupId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gu_groupId");
                this.Ongu_groupIdChanged();
            }
        }
        private global::System.Int32 _gu_groupId;
        partial void Ongu_groupIdChanging(global::System.Int32 value);
        partial void Ongu_groupIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean gu_owner
        {
            get
            {
                return _gu_owner;
            }
            set
            {
                this.Ongu_ownerChanging(value);
                this.ReportPropertyChanging("gu_owner");
                // gu_owner is a required bool with a default of false. A GroupUser with no
                // explicit owner flag therefore reads as not an owner.
                _gu_owner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gu_owner");
                this.Ongu_ownerChanged();
            }
        }
        private global::System.Boolean _gu_owner;
        partial void Ongu_ownerChanging(global::System.Boolean value);
        partial void Ongu_ownerChanged();

        #endregion

        #region ナビゲーション プロパティ
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("zenvozaModel", "FK_GroupUser_Group", "Group")]
        public ZenvozaLogic.Group Group
        {
            get
            {
                // This returns the Group for this membership through FK_GroupUser_Group. The
                // result is null when the group is not linked or not loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupUser_Group", "Group").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupUser_Group", "Group").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ZenvozaLogic.Group> GroupReference
        {
            get
            {
                // Use this reference to load the group on demand or to read its key.
                // Browsable(false) keeps it out of designer property lists.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupUser_Group", "Group");
            }
            set
            {
                // A null assignment is ignored, as in every Reference setter in these classes, so
                // the membership keeps its current group link.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenvozaLogic.Group>("zenvozaModel.FK_GroupUser_Group", "Group", value);
                }
            }
        }

        #endregion

    }

#endregion

}
