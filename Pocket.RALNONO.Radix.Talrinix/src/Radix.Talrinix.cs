/*
 * Defines plain data classes that XmlSerializer turns into XML elements and reads back. Each class
 * keeps its values in private fields behind get/set properties that have no logic, so the XML
 * carries exactly what callers assign. Most optional value-type members come in pairs: the value
 * and a bool <Member>Specified flag marked XmlIgnore, and that flag alone decides whether the
 * element is written. Zusatzfelder holds a nested Zusatzfelderdefinition, which in turn holds an
 * array of Zusatzfelderdefinitiondetail. CaricoResiduoRead and PrelievoRead extend their base
 * classes and are registered through XmlInclude. No call order is needed: set the properties and
 * the matching Specified flags, then serialize.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every member is a string with IsNullable=true, so there are no Specified flags: null is the
    /// only way to mark a value as absent, and a null is written as an element flagged
    /// xsi:nil="true" instead of being left out. DebuggerStepThrough makes the debugger step over
    /// these accessors, and DesignerCategory("code") opens the class as code rather than in a
    /// designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Hersteller {
        
        /// <summary>
        /// Backing fields hold whatever was assigned, with no trimming or checks, so an empty
        /// string and null produce different XML: an empty element in the first case and a
        /// nil-marked element in the second.
        /// </summary>
        private string bezeichnungField;
        
        private string firmaidField;
        
        private string herstellidField;
        
        private string kodeField;
        
        private string urlField;
        
        /// <summary>
        /// On reading, a nil-marked Bezeichnung element sets this property to null, while an empty
        /// element sets it to an empty string, so callers who test for "no value" should check for
        /// both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Herstellid {
            get {
                return this.herstellidField;
            }
            set {
                this.herstellidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kode {
            get {
                return this.kodeField;
            }
            set {
                this.kodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <summary>
    /// Combines four typed value slots (Datum, Logisch, Position, Zahl), several string slots and
    /// one nested Zusatzfelderdefinition. Each of the four value types has its own Specified flag,
    /// because an int, double or DateTime cannot be null and would otherwise always be written with
    /// its default.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Zusatzfelder {
        
        private System.DateTime datumField;
        
        /// <summary>
        /// Starts out false, so a freshly built instance writes no Datum element even though
        /// datumField already holds DateTime.MinValue.
        /// </summary>
        private bool datumFieldSpecified;
        
        private string firmaidField;
        
        private int logischField;
        
        private bool logischFieldSpecified;
        
        private int positionField;
        
        private bool positionFieldSpecified;
        
        private double zahlField;
        
        private bool zahlFieldSpecified;
        
        private string zeichenField;
        
        private string zeichengrossField;
        
        private string zeichenzus1Field;
        
        private string zeichenzus2Field;
        
        private string zeichenzus3Field;
        
        private string zusFeldIdField;
        
        private Zusatzfelderdefinition zusatzfelderdefinitionField;
        
        /// <summary>
        /// Written only when DatumSpecified is true. For example, setting Datum to a real date
        /// while leaving the flag false still omits the element, so the receiver sees no date at
        /// all. When reading, a missing element leaves this at DateTime.MinValue.
        /// </summary>
        public System.DateTime Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with Datum purely
        /// by the name pattern &lt;Member&gt;Specified, and it sets the flag to true when a Datum
        /// element is read, so renaming either property breaks the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified {
            get {
                return this.datumFieldSpecified;
            }
            set {
                this.datumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool, so any integer passes through unchanged. With Logisch = 1 and
        /// LogischSpecified = false, no Logisch element is written, and after reading the value is
        /// 0, which looks the same as an explicit 0 unless LogischSpecified is checked.
        /// </summary>
        public int Logisch {
            get {
                return this.logischField;
            }
            set {
                this.logischField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LogischSpecified {
            get {
                return this.logischFieldSpecified;
            }
            set {
                this.logischFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Like Logisch, a value of 0 is only distinguishable from "not sent" through
        /// PositionSpecified, which XmlSerializer sets when it reads a Position element.
        /// </summary>
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A double with its own flag. Zahl = 0.0 is written as an element only when ZahlSpecified
        /// is true; otherwise the element is left out.
        /// </summary>
        public double Zahl {
            get {
                return this.zahlField;
            }
            set {
                this.zahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZahlSpecified {
            get {
                return this.zahlFieldSpecified;
            }
            set {
                this.zahlFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The Zeichen strings need no Specified flags: null means absent and is written as a
        /// nil-marked element because of IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zeichen {
            get {
                return this.zeichenField;
            }
            set {
                this.zeichenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zeichengross {
            get {
                return this.zeichengrossField;
            }
            set {
                this.zeichengrossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zeichenzus1 {
            get {
                return this.zeichenzus1Field;
            }
            set {
                this.zeichenzus1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zeichenzus2 {
            get {
                return this.zeichenzus2Field;
            }
            set {
                this.zeichenzus2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zeichenzus3 {
            get {
                return this.zeichenzus3Field;
            }
            set {
                this.zeichenzus3Field = value;
            }
        }
        
        /// <summary>
        /// Holds an identifier as an opaque string. Nothing here links it to
        /// Zusatzfelderdefinition.ZusFeldDefId; any such matching is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZusFeldId {
            get {
                return this.zusFeldIdField;
            }
            set {
                this.zusFeldIdField = value;
            }
        }
        
        /// <summary>
        /// Serializing a Zusatzfelder also writes this whole nested object, including its detail
        /// array. A null reference is written as a nil-marked element rather than being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Zusatzfelderdefinition Zusatzfelderdefinition {
            get {
                return this.zusatzfelderdefinitionField;
            }
            set {
                this.zusatzfelderdefinitionField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds labels in variants suffixed DE, EN and IT at four levels: the item itself, the group
    /// (Grupp), the tab (Tab) and the note (Zusfelddefnote). It also carries several int settings,
    /// each with a Specified flag, and a child array of Zusatzfelderdefinitiondetail.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Zusatzfelderdefinition {
        
        private string bezeichnungDEField;
        
        private string bezeichnungENField;
        
        private string bezeichnungITField;
        
        /// <summary>
        /// Pairs with feldTypFieldSpecified. The int codes are not interpreted anywhere in these
        /// classes; they are passed through exactly as they are.
        /// </summary>
        private int feldTypField;
        
        private bool feldTypFieldSpecified;
        
        private string firmaidField;
        
        private int folgeField;
        
        private bool folgeFieldSpecified;
        
        private string gruppBezeichnungDEField;
        
        private string gruppBezeichnungENField;
        
        private string gruppBezeichnungITField;
        
        private string gruppKodeField;
        
        private string kodeField;
        
        private string tabBezeichnungDEField;
        
        private string tabBezeichnungENField;
        
        private string tabBezeichnungITField;
        
        private string tabKodeField;
        
        private int typField;
        
        private bool typFieldSpecified;
        
        private int uebernahmeinfolgedokField;
        
        private bool uebernahmeinfolgedokFieldSpecified;
        
        private string zusFeldDefIdField;
        
        /// <summary>
        /// A null array and an empty array produce different XML (see the
        /// Zusatzfelderdefinitiondetails property), so keep null and length 0 distinct when
        /// building instances.
        /// </summary>
        private Zusatzfelderdefinitiondetail[] zusatzfelderdefinitiondetailsField;
        
        private int zusfeldEingabeServiceAppField;
        
        private bool zusfeldEingabeServiceAppFieldSpecified;
        
        private int zusfelddeffelddezimalField;
        
        private bool zusfelddeffelddezimalFieldSpecified;
        
        private int zusfelddeffeldlaengeField;
        
        private bool zusfelddeffeldlaengeFieldSpecified;
        
        private string zusfelddefnoteDEField;
        
        private string zusfelddefnoteENField;
        
        private string zusfelddefnoteITField;
        
        private string zusfeldgruppidgruppField;
        
        private string zusfeldgruppidtabField;
        
        /// <summary>
        /// The three language variants are independent slots: setting BezeichnungDE does not fill
        /// BezeichnungEN or BezeichnungIT, and any variant left null is sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BezeichnungDE {
            get {
                return this.bezeichnungDEField;
            }
            set {
                this.bezeichnungDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BezeichnungEN {
            get {
                return this.bezeichnungENField;
            }
            set {
                this.bezeichnungENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BezeichnungIT {
            get {
                return this.bezeichnungITField;
            }
            set {
                this.bezeichnungITField = value;
            }
        }
        
        /// <summary>
        /// Written only when FeldTypSpecified is true, so a caller who sets FeldTyp to 3 must also
        /// set the flag, or the definition goes out with no FeldTyp element.
        /// </summary>
        public int FeldTyp {
            get {
                return this.feldTypField;
            }
            set {
                this.feldTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeldTypSpecified {
            get {
                return this.feldTypFieldSpecified;
            }
            set {
                this.feldTypFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        /// <summary>
        /// Folge is an int that is stored and sent without checks or ordering; sorting by it, if
        /// needed, is up to the caller.
        /// </summary>
        public int Folge {
            get {
                return this.folgeField;
            }
            set {
                this.folgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolgeSpecified {
            get {
                return this.folgeFieldSpecified;
            }
            set {
                this.folgeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GruppBezeichnungDE {
            get {
                return this.gruppBezeichnungDEField;
            }
            set {
                this.gruppBezeichnungDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GruppBezeichnungEN {
            get {
                return this.gruppBezeichnungENField;
            }
            set {
                this.gruppBezeichnungENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GruppBezeichnungIT {
            get {
                return this.gruppBezeichnungITField;
            }
            set {
                this.gruppBezeichnungITField = value;
            }
        }
        
        /// <summary>
        /// GruppKode and TabKode sit next to the group and tab label variants, but nothing in this
        /// class keeps those values consistent with each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GruppKode {
            get {
                return this.gruppKodeField;
            }
            set {
                this.gruppKodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kode {
            get {
                return this.kodeField;
            }
            set {
                this.kodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabBezeichnungDE {
            get {
                return this.tabBezeichnungDEField;
            }
            set {
                this.tabBezeichnungDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabBezeichnungEN {
            get {
                return this.tabBezeichnungENField;
            }
            set {
                this.tabBezeichnungENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabBezeichnungIT {
            get {
                return this.tabBezeichnungITField;
            }
            set {
                this.tabBezeichnungITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabKode {
            get {
                return this.tabKodeField;
            }
            set {
                this.tabKodeField = value;
            }
        }
        
        /// <summary>
        /// Typ is a separate int from FeldTyp, with its own TypSpecified flag; setting one has no
        /// effect on the other.
        /// </summary>
        public int Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Like the other int settings, this is omitted unless UebernahmeinfolgedokSpecified is
        /// true, and after reading it is 0 whenever the element was missing.
        /// </summary>
        public int Uebernahmeinfolgedok {
            get {
                return this.uebernahmeinfolgedokField;
            }
            set {
                this.uebernahmeinfolgedokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UebernahmeinfolgedokSpecified {
            get {
                return this.uebernahmeinfolgedokFieldSpecified;
            }
            set {
                this.uebernahmeinfolgedokFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZusFeldDefId {
            get {
                return this.zusFeldDefIdField;
            }
            set {
                this.zusFeldDefIdField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named Zusatzfelderdefinitiondetails with one child
        /// element per item, each named after the item type. A null array becomes a nil-marked
        /// wrapper. An empty array becomes an empty wrapper, which reads back as an array of length
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Zusatzfelderdefinitiondetail[] Zusatzfelderdefinitiondetails {
            get {
                return this.zusatzfelderdefinitiondetailsField;
            }
            set {
                this.zusatzfelderdefinitiondetailsField = value;
            }
        }
        
        /// <summary>
        /// An int setting with its own Specified flag, passed through without range checks.
        /// </summary>
        public int ZusfeldEingabeServiceApp {
            get {
                return this.zusfeldEingabeServiceAppField;
            }
            set {
                this.zusfeldEingabeServiceAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZusfeldEingabeServiceAppSpecified {
            get {
                return this.zusfeldEingabeServiceAppFieldSpecified;
            }
            set {
                this.zusfeldEingabeServiceAppFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Zusfelddeffelddezimal and Zusfelddeffeldlaenge are plain ints; nothing here checks that
        /// one is smaller than the other or that either is non-negative.
        /// </summary>
        public int Zusfelddeffelddezimal {
            get {
                return this.zusfelddeffelddezimalField;
            }
            set {
                this.zusfelddeffelddezimalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZusfelddeffelddezimalSpecified {
            get {
                return this.zusfelddeffelddezimalFieldSpecified;
            }
            set {
                this.zusfelddeffelddezimalFieldSpecified = value;
            }
        }
        
        public int Zusfelddeffeldlaenge {
            get {
                return this.zusfelddeffeldlaengeField;
            }
            set {
                this.zusfelddeffeldlaengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZusfelddeffeldlaengeSpecified {
            get {
                return this.zusfelddeffeldlaengeFieldSpecified;
            }
            set {
                this.zusfelddeffeldlaengeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The note variants follow the same DE/EN/IT split as the label variants, and each one is
        /// independently nullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZusfelddefnoteDE {
            get {
                return this.zusfelddefnoteDEField;
            }
            set {
                this.zusfelddefnoteDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZusfelddefnoteEN {
            get {
                return this.zusfelddefnoteENField;
            }
            set {
                this.zusfelddefnoteENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZusfelddefnoteIT {
            get {
                return this.zusfelddefnoteITField;
            }
            set {
                this.zusfelddefnoteITField = value;
            }
        }
        
        /// <summary>
        /// Zusfeldgruppidgrupp and Zusfeldgruppidtab are opaque string identifiers, sent as nil
        /// when they are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zusfeldgruppidgrupp {
            get {
                return this.zusfeldgruppidgruppField;
            }
            set {
                this.zusfeldgruppidgruppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zusfeldgruppidtab {
            get {
                return this.zusfeldgruppidtabField;
            }
            set {
                this.zusfeldgruppidtabField = value;
            }
        }
    }
    
    /// <summary>
    /// The child item type of Zusatzfelderdefinition.Zusatzfelderdefinitiondetails. It repeats the
    /// DE/EN/IT label variants and has two int members, Folge and Zusfelddefdetinaktiv, each with a
    /// Specified flag.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Zusatzfelderdefinitiondetail {
        
        private string bezeichnungDEField;
        
        private string bezeichnungENField;
        
        private string bezeichnungITField;
        
        private string firmaidField;
        
        private int folgeField;
        
        private bool folgeFieldSpecified;
        
        private string kodeField;
        
        /// <summary>
        /// The matching property is spelled ZusFelddefId, with a different capitalization from
        /// ZusFeldDefId on the definition. Element names follow the property spelling exactly, and
        /// XML names are case-sensitive.
        /// </summary>
        private string zusFelddefIdField;
        
        private string zusfelddefdetidField;
        
        private int zusfelddefdetinaktivField;
        
        private bool zusfelddefdetinaktivFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BezeichnungDE {
            get {
                return this.bezeichnungDEField;
            }
            set {
                this.bezeichnungDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BezeichnungEN {
            get {
                return this.bezeichnungENField;
            }
            set {
                this.bezeichnungENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BezeichnungIT {
            get {
                return this.bezeichnungITField;
            }
            set {
                this.bezeichnungITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        /// <summary>
        /// Folge is sent only when FolgeSpecified is true. Items keep the order they have in the
        /// array, whatever their Folge values are.
        /// </summary>
        public int Folge {
            get {
                return this.folgeField;
            }
            set {
                this.folgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolgeSpecified {
            get {
                return this.folgeFieldSpecified;
            }
            set {
                this.folgeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kode {
            get {
                return this.kodeField;
            }
            set {
                this.kodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZusFelddefId {
            get {
                return this.zusFelddefIdField;
            }
            set {
                this.zusFelddefIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zusfelddefdetid {
            get {
                return this.zusfelddefdetidField;
            }
            set {
                this.zusfelddefdetidField = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 pass through unchanged. When the
        /// element is missing on reading, the value is 0 and ZusfelddefdetinaktivSpecified stays
        /// false.
        /// </summary>
        public int Zusfelddefdetinaktiv {
            get {
                return this.zusfelddefdetinaktivField;
            }
            set {
                this.zusfelddefdetinaktivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZusfelddefdetinaktivSpecified {
            get {
                return this.zusfelddefdetinaktivFieldSpecified;
            }
            set {
                this.zusfelddefdetinaktivFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A set of query criteria in which every member is optional: strings are absent when null, and
    /// each bool and int is absent unless its Specified flag is set. Property names start with a
    /// lowercase "in", and because element names copy them exactly, renaming them to Pascal case
    /// would change the XML names.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class ProduktionFilter {
        
        private bool inCheckZusatzfeldField;
        
        private bool inCheckZusatzfeldFieldSpecified;
        
        private string inFirmaidField;
        
        private bool inNurHauptproduktionenField;
        
        private bool inNurHauptproduktionenFieldSpecified;
        
        private bool inNurOffeneField;
        
        private bool inNurOffeneFieldSpecified;
        
        private string inProdidField;
        
        private int inProdjahrField;
        
        private bool inProdjahrFieldSpecified;
        
        private int inProdnummerField;
        
        private bool inProdnummerFieldSpecified;
        
        private string inProdregidField;
        
        /// <summary>
        /// A bool with a flag allows three states: absent (flag false), false, and true. Leaving
        /// inCheckZusatzfeldSpecified false sends no element at all, which is not the same as
        /// sending false.
        /// </summary>
        public bool inCheckZusatzfeld {
            get {
                return this.inCheckZusatzfeldField;
            }
            set {
                this.inCheckZusatzfeldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inCheckZusatzfeldSpecified {
            get {
                return this.inCheckZusatzfeldFieldSpecified;
            }
            set {
                this.inCheckZusatzfeldFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inFirmaid {
            get {
                return this.inFirmaidField;
            }
            set {
                this.inFirmaidField = value;
            }
        }
        
        /// <summary>
        /// Setting inNurHauptproduktionen = true without inNurHauptproduktionenSpecified = true
        /// leaves the criterion out of the XML entirely.
        /// </summary>
        public bool inNurHauptproduktionen {
            get {
                return this.inNurHauptproduktionenField;
            }
            set {
                this.inNurHauptproduktionenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inNurHauptproduktionenSpecified {
            get {
                return this.inNurHauptproduktionenFieldSpecified;
            }
            set {
                this.inNurHauptproduktionenFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same three-state rule as the other flags: the element is written only when
        /// inNurOffeneSpecified is true.
        /// </summary>
        public bool inNurOffene {
            get {
                return this.inNurOffeneField;
            }
            set {
                this.inNurOffeneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inNurOffeneSpecified {
            get {
                return this.inNurOffeneFieldSpecified;
            }
            set {
                this.inNurOffeneFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A null inProdid is written as a nil-marked element, not left out, because this string
        /// uses IsNullable=true and has no Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inProdid {
            get {
                return this.inProdidField;
            }
            set {
                this.inProdidField = value;
            }
        }
        
        /// <summary>
        /// inProdjahr is sent only with inProdjahrSpecified set. For example, inProdjahr = 0 with
        /// the flag set sends an explicit 0 instead of omitting the criterion.
        /// </summary>
        public int inProdjahr {
            get {
                return this.inProdjahrField;
            }
            set {
                this.inProdjahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inProdjahrSpecified {
            get {
                return this.inProdjahrFieldSpecified;
            }
            set {
                this.inProdjahrFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// inProdnummer and inProdjahr have separate flags, so either one can be sent without the
        /// other.
        /// </summary>
        public int inProdnummer {
            get {
                return this.inProdnummerField;
            }
            set {
                this.inProdnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inProdnummerSpecified {
            get {
                return this.inProdnummerFieldSpecified;
            }
            set {
                this.inProdnummerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inProdregid {
            get {
                return this.inProdregidField;
            }
            set {
                this.inProdregidField = value;
            }
        }
    }
    
    /// <summary>
    /// Status of a pick order as read from the service. This type lives in the Talrinix namespace,
    /// unlike the Interface types above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class PrelievoStatoRead {
        
        /// <summary>
        /// This type uses the Talrinix namespace set in its XmlType attribute. Createdate follows
        /// the usual Specified pattern and stays at DateTime.MinValue when it is not read.
        /// </summary>
        private System.DateTime createdateField;
        
        private bool createdateFieldSpecified;
        
        /// <summary>
        /// A Nullable&lt;int&gt; that also has a Specified flag, so Stato has two kinds of absence:
        /// StatoSpecified false leaves the element out, while StatoSpecified true with a null value
        /// writes a nil-marked element.
        /// </summary>
        private System.Nullable<int> statoField;
        
        private bool statoFieldSpecified;
        
        private string stplidField;
        
        private string uDCField;
        
        public System.DateTime Createdate {
            get {
                return this.createdateField;
            }
            set {
                this.createdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedateSpecified {
            get {
                return this.createdateFieldSpecified;
            }
            set {
                this.createdateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true is what allows a null Stato to be written as xsi:nil. Without the flag
        /// set, neither a value nor nil is sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatoSpecified {
            get {
                return this.statoFieldSpecified;
            }
            set {
                this.statoFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Stplid and UDC are plain nullable strings, sent as nil when they are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplid {
            get {
                return this.stplidField;
            }
            set {
                this.stplidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UDC {
            get {
                return this.uDCField;
            }
            set {
                this.uDCField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlInclude registers CaricoResiduoRead, so a serializer built for CaricoResiduo can write a
    /// derived instance (marked with xsi:type) and read one back as the derived type, instead of
    /// failing on an unknown type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CaricoResiduoRead))]
    public class CaricoResiduo {
        
        private string uDCField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UDC {
            get {
                return this.uDCField;
            }
            set {
                this.uDCField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds Createdate, its Specified flag and Stplid to the inherited UDC. XmlSerializer writes
    /// inherited members before the ones declared here, so UDC comes first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class CaricoResiduoRead : CaricoResiduo {
        
        /// <summary>
        /// Createdate is written only when CreatedateSpecified is true; a missing element leaves
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime createdateField;
        
        private bool createdateFieldSpecified;
        
        private string stplidField;
        
        public System.DateTime Createdate {
            get {
                return this.createdateField;
            }
            set {
                this.createdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedateSpecified {
            get {
                return this.createdateFieldSpecified;
            }
            set {
                this.createdateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplid {
            get {
                return this.stplidField;
            }
            set {
                this.stplidField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlInclude of PrelievoRead lets a member typed as Prelievo carry the derived type through
    /// serialization. The base class itself has Ausgangsgate, a nullable Prioritaet with a
    /// Specified flag, and UDC.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrelievoRead))]
    public class Prelievo {
        
        private string ausgangsgateField;
        
        /// <summary>
        /// A Nullable&lt;int&gt; combined with prioritaetFieldSpecified, so a caller can send a
        /// number, send nil (flag true, value null) or send nothing (flag false).
        /// </summary>
        private System.Nullable<int> prioritaetField;
        
        private bool prioritaetFieldSpecified;
        
        private string uDCField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Ausgangsgate {
            get {
                return this.ausgangsgateField;
            }
            set {
                this.ausgangsgateField = value;
            }
        }
        
        /// <summary>
        /// Leaving PrioritaetSpecified false omits the element even when Prioritaet has a value,
        /// for example 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Prioritaet {
            get {
                return this.prioritaetField;
            }
            set {
                this.prioritaetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritaetSpecified {
            get {
                return this.prioritaetFieldSpecified;
            }
            set {
                this.prioritaetFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UDC {
            get {
                return this.uDCField;
            }
            set {
                this.uDCField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds Createdate (with its Specified flag) and Stplid to Prelievo, the same way
    /// CaricoResiduoRead extends CaricoResiduo. Inherited Ausgangsgate, Prioritaet and UDC are
    /// written before these members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class PrelievoRead : Prelievo {
        
        private System.DateTime createdateField;
        
        private bool createdateFieldSpecified;
        
        private string stplidField;
        
        public System.DateTime Createdate {
            get {
                return this.createdateField;
            }
            set {
                this.createdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedateSpecified {
            get {
                return this.createdateFieldSpecified;
            }
            set {
                this.createdateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplid {
            get {
                return this.stplidField;
            }
            set {
                this.stplidField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds query criteria: two nullable strings, DepotID and StellplatzKode, and two bools that
    /// each have their own Specified flag. Any criterion left null or unflagged is simply absent
    /// from the XML.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ICAbholstellplatzFilter {
        
        private string depotIDField;
        
        /// <summary>
        /// Each of these bools can be absent, false or true, depending on its Specified flag, so
        /// false is sent only when the matching flag is true.
        /// </summary>
        private bool keineOffenenFtsQuellstellplaetzeField;
        
        private bool keineOffenenFtsQuellstellplaetzeFieldSpecified;
        
        private bool keineOffenenFtsZielstellplaetzeField;
        
        private bool keineOffenenFtsZielstellplaetzeFieldSpecified;
        
        private string stellplatzKodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DepotID {
            get {
                return this.depotIDField;
            }
            set {
                this.depotIDField = value;
            }
        }
        
        /// <summary>
        /// Leaving KeineOffenenFtsQuellstellplaetzeSpecified false sends no element, whatever value
        /// this property holds.
        /// </summary>
        public bool KeineOffenenFtsQuellstellplaetze {
            get {
                return this.keineOffenenFtsQuellstellplaetzeField;
            }
            set {
                this.keineOffenenFtsQuellstellplaetzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsQuellstellplaetzeSpecified {
            get {
                return this.keineOffenenFtsQuellstellplaetzeFieldSpecified;
            }
            set {
                this.keineOffenenFtsQuellstellplaetzeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent of the Quell flag, so either criterion can be sent alone.
        /// </summary>
        public bool KeineOffenenFtsZielstellplaetze {
            get {
                return this.keineOffenenFtsZielstellplaetzeField;
            }
            set {
                this.keineOffenenFtsZielstellplaetzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsZielstellplaetzeSpecified {
            get {
                return this.keineOffenenFtsZielstellplaetzeFieldSpecified;
            }
            set {
                this.keineOffenenFtsZielstellplaetzeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StellplatzKode {
            get {
                return this.stellplatzKodeField;
            }
            set {
                this.stellplatzKodeField = value;
            }
        }
    }
    
    /// <summary>
    /// Repeats DepotID and the two KeineOffenenFts criteria from ICAbholstellplatzFilter and adds
    /// ArtikelID, Palettenart and Zusatzfilter. The two classes are unrelated types, so values must
    /// be copied between them member by member.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ICStellplatzVorschlagFilter {
        
        private string artikelIDField;
        
        private string depotIDField;
        
        private bool keineOffenenFtsQuellstellplaetzeField;
        
        private bool keineOffenenFtsQuellstellplaetzeFieldSpecified;
        
        private bool keineOffenenFtsZielstellplaetzeField;
        
        private bool keineOffenenFtsZielstellplaetzeFieldSpecified;
        
        /// <summary>
        /// Palettenart is sent only when PalettenartSpecified is true, so an explicit 0 needs the
        /// flag, or it cannot be told apart from "not set".
        /// </summary>
        private int palettenartField;
        
        private bool palettenartFieldSpecified;
        
        private string zusatzfilterField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtikelID {
            get {
                return this.artikelIDField;
            }
            set {
                this.artikelIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DepotID {
            get {
                return this.depotIDField;
            }
            set {
                this.depotIDField = value;
            }
        }
        
        public bool KeineOffenenFtsQuellstellplaetze {
            get {
                return this.keineOffenenFtsQuellstellplaetzeField;
            }
            set {
                this.keineOffenenFtsQuellstellplaetzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsQuellstellplaetzeSpecified {
            get {
                return this.keineOffenenFtsQuellstellplaetzeFieldSpecified;
            }
            set {
                this.keineOffenenFtsQuellstellplaetzeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same three-state rule as in ICAbholstellplatzFilter: the element is written only when
        /// KeineOffenenFtsZielstellplaetzeSpecified is true.
        /// </summary>
        public bool KeineOffenenFtsZielstellplaetze {
            get {
                return this.keineOffenenFtsZielstellplaetzeField;
            }
            set {
                this.keineOffenenFtsZielstellplaetzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsZielstellplaetzeSpecified {
            get {
                return this.keineOffenenFtsZielstellplaetzeFieldSpecified;
            }
            set {
                this.keineOffenenFtsZielstellplaetzeFieldSpecified = value;
            }
        }
        
        public int Palettenart {
            get {
                return this.palettenartField;
            }
            set {
                this.palettenartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PalettenartSpecified {
            get {
                return this.palettenartFieldSpecified;
            }
            set {
                this.palettenartFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Zusatzfilter is passed on as it stands, with no parsing or checks; a null value is
        /// written as a nil-marked element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zusatzfilter {
            get {
                return this.zusatzfilterField;
            }
            set {
                this.zusatzfilterField = value;
            }
        }
    }
}
