/*
 * These classes map an EEML XML document onto plain objects that XmlSerializer can read and write.
 * The root eeml holds a list of environments. Each environment carries a status, a location and a
 * list of data items. Each data item has tags, a value and a unit, and the value and unit keep
 * their XML attributes and text content side by side. The enums restrict attribute and element
 * text to fixed tokens. Optional value-typed members are paired with a bool ...Specified flag,
 * which XmlSerializer checks before writing the member and sets when it reads one.
 */
namespace Zenvoza.PachubeLibrary {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.Xml.Serialization.XmlRootAttribute("eeml", Namespace="http://www.eeml.org/xsd/005", IsNullable=false)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eeml {
        
        /// <summary>
        /// XmlElementAttribute on this array flattens it, so each entry is written as its own
        /// environment element directly under the root with no wrapper element. A null array writes
        /// no environment elements.
        /// </summary>
        private eemlEnvironment[] itemsField;
        
        /// <summary>
        /// eemlVersion has the single member Item5, which XmlEnum maps to the text "5". The field
        /// therefore always holds Item5, and whether version="5" appears in the output depends only
        /// on versionFieldSpecified.
        /// </summary>
        private eemlVersion versionField;
        
        /// <summary>
        /// This starts false, so a fresh eeml omits the version attribute until a caller sets
        /// versionSpecified to true; assigning version alone does not make it appear.
        /// </summary>
        private bool versionFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("environment")]
        public eemlEnvironment[] Items {
            get {
                // The getter returns the stored array reference itself, so changing an element of
                // the returned array changes this object's content.
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public eemlVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionSpecified {
            // XmlIgnore keeps the flag out of the XML. XmlSerializer finds it by the name pattern
            // version + Specified and consults it while writing and sets it while reading.
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eemlEnvironment {
        
        /// <summary>
        /// This has no XmlAttribute, so it is written as a child element holding frozen or live.
        /// The default is frozen, the first member, but that default is written only when
        /// statusSpecified is true.
        /// </summary>
        private eemlEnvironmentStatus statusField;
        
        /// <summary>
        /// Pairs with statusField. Because the enum's default is a real member, this flag is the
        /// only way to tell "no status element" apart from an explicit frozen.
        /// </summary>
        private bool statusFieldSpecified;
        
        /// <summary>
        /// This is a reference type with no flag. When it is null, the location element is left out
        /// of the output entirely.
        /// </summary>
        private eemlEnvironmentLocation locationField;
        
        /// <summary>
        /// Flattened like the root's Items, so each entry becomes a sibling data element inside
        /// environment.
        /// </summary>
        private eemlEnvironmentData[] dataField;
        
        /// <remarks/>
        public eemlEnvironmentStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public eemlEnvironmentLocation location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("data")]
        public eemlEnvironmentData[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eemlEnvironmentLocation {
        
        /// <summary>
        /// Written as a child element; a null name writes no name element.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// lat and lon have no Specified flag, so they are always written. For example, a location
        /// whose lat was never set still produces lat with the value 0.
        /// </summary>
        private double latField;
        
        private double lonField;
        
        /// <summary>
        /// Unlike lat and lon, elevation is optional. Its value is written only when eleSpecified
        /// is true, so a 0 here is otherwise indistinguishable from absent.
        /// </summary>
        private double eleField;
        
        private bool eleFieldSpecified;
        
        /// <summary>
        /// Written as the attribute exposure="indoor" or "outdoor" only when exposureFieldSpecified
        /// is true.
        /// </summary>
        private eemlEnvironmentLocationExposure exposureField;
        
        private bool exposureFieldSpecified;
        
        private eemlEnvironmentLocationDomain domainField;
        
        private eemlEnvironmentLocationDisposition dispositionField;
        
        private bool dispositionFieldSpecified;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public double lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }
        
        /// <remarks/>
        public double lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
            }
        }
        
        /// <remarks/>
        public double ele {
            get {
                return this.eleField;
            }
            set {
                this.eleField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eleSpecified {
            get {
                return this.eleFieldSpecified;
            }
            set {
                this.eleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public eemlEnvironmentLocationExposure exposure {
            get {
                return this.exposureField;
            }
            set {
                this.exposureField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exposureSpecified {
            get {
                return this.exposureFieldSpecified;
            }
            set {
                this.exposureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public eemlEnvironmentLocationDomain domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public eemlEnvironmentLocationDisposition disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dispositionSpecified {
            get {
                return this.dispositionFieldSpecified;
            }
            set {
                this.dispositionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    public enum eemlEnvironmentLocationExposure {
        
        /// <remarks/>
        indoor,
        
        /// <remarks/>
        outdoor,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    public enum eemlEnvironmentLocationDomain {
        
        /// <remarks/>
        physical,
        
        /// <remarks/>
        @virtual,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    public enum eemlEnvironmentLocationDisposition {
        
        /// <remarks/>
        @fixed,
        
        /// <remarks/>
        mobile,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eemlEnvironmentData {
        
        /// <summary>
        /// Flattened, so each string becomes its own tag element, written in array order. A null
        /// array writes no tags.
        /// </summary>
        private string[] tagField;
        
        /// <summary>
        /// Holds a nested object, so its attributes and text content travel with it. A null value
        /// omits the value element.
        /// </summary>
        private eemlEnvironmentDataValue valueField;
        
        /// <summary>
        /// Like value, a null unit omits the element.
        /// </summary>
        private eemlEnvironmentDataUnit unitField;
        
        /// <summary>
        /// The schema type nonNegativeInteger is recorded on the attribute, but the value is held
        /// as a string, so these classes never parse it. Any ordering a caller applies to the
        /// string is textual: ordinally "10" sorts before "9".
        /// </summary>
        private string idField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("tag")]
        public string[] tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        /// <remarks/>
        public eemlEnvironmentDataValue value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public eemlEnvironmentDataUnit unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public class eemlEnvironmentDataValue {
        
        /// <summary>
        /// minValue and maxValue are strings written as attributes of the value element, with no
        /// numeric checks. A null string leaves its attribute out.
        /// </summary>
        private string minValueField;
        
        private string maxValueField;
        
        /// <summary>
        /// XmlText binds this to the element's own text. For example, value with minValue="0",
        /// maxValue="100" and text 42 reads back as minValue "0", maxValue "100" and Value "42".
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string minValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string maxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eemlEnvironmentDataUnit {
        
        /// <summary>
        /// Written as the symbol attribute of unit; when it is null, the attribute is left out.
        /// </summary>
        private string symbolField;
        
        /// <summary>
        /// This is one of five unit categories. Because basicSI is the default, typeFieldSpecified
        /// decides whether a type attribute appears at all.
        /// </summary>
        private eemlEnvironmentDataUnitType typeField;
        
        private bool typeFieldSpecified;
        
        /// <summary>
        /// Holds the unit element's text content next to its attributes. For example, unit with
        /// symbol="C" and text Celsius gives symbol "C" and Value "Celsius".
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public eemlEnvironmentDataUnitType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            // Set to true together with type when building output; when reading, XmlSerializer
            // sets it to true only if the type attribute was present.
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // If this text is null, the unit element may still be written, carrying only its
            // attributes and no text.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    public enum eemlEnvironmentDataUnitType {
        
        /// <remarks/>
        basicSI,
        
        /// <remarks/>
        derivedSI,
        
        /// <remarks/>
        conversionBasedUnits,
        
        /// <remarks/>
        derivedUnits,
        
        /// <remarks/>
        contextDependentUnits,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    public enum eemlEnvironmentStatus {
        
        /// <remarks/>
        frozen,
        
        /// <remarks/>
        live,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eeml.org/xsd/005")]
    [global::System.SerializableAttribute()]
    public enum eemlVersion {
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
}
