/*
 * Defines the data records exchanged with a web service and turned into XML and back by
 * XmlSerializer. Every class uses the same XML namespace and holds only properties backed by
 * fields, so the classes share no state and need no call order. String properties map to nillable
 * elements. Each value-typed property has a companion Specified flag that XmlSerializer checks
 * before writing the element and sets when the element is read. A value and its flag are separate
 * fields, so callers that want a value sent must set both.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <summary>
    /// The attributes make the debugger step over these accessors, keep designers in code view, and
    /// put the type and its child elements in the service's XML namespace. Incoming elements in any
    /// other namespace are treated as unknown and skipped, so the matching properties keep their
    /// null or default values without any error.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ArtikelUnterSN {
        
        /// <summary>
        /// Plain backing store. The property hands it out unchanged, with no trimming or checks, so
        /// an empty string or null from the service reaches callers exactly as received.
        /// </summary>
        private string artIDField;
        
        private string defintionUnterSNField;
        
        private string etikettenTypIDField;
        
        private string etikettenTypKodeField;
        
        private string formatDatumField;
        
        private bool gegenscanField;
        
        /// <summary>
        /// Starts false, so a new instance leaves out the Gegenscan element even after Gegenscan is
        /// set to true. The receiver then sees no value rather than true. After reading XML this
        /// flag is true only if a Gegenscan element was present.
        /// </summary>
        private bool gegenscanFieldSpecified;
        
        private bool gewichtsKontrolleField;
        
        private bool gewichtsKontrolleFieldSpecified;
        
        /// <summary>
        /// Holds the default value of its type until something assigns it. Like every other
        /// value-typed field here, it reaches the XML only while its Specified partner is true.
        /// </summary>
        private DMCGrade minDMCGradeField;
        
        private bool minDMCGradeFieldSpecified;
        
        private bool pruefungKamerasystemNotwendigField;
        
        private bool pruefungKamerasystemNotwendigFieldSpecified;
        
        private bool pruefungNotwendingField;
        
        private bool pruefungNotwendingFieldSpecified;
        
        /// <summary>
        /// A plain int with no range check. Zero is both the default and a value a sender may mean,
        /// which is why the separate flag is needed to tell "sent as 0" apart from "not sent".
        /// </summary>
        private int zaehlerartField;
        
        private bool zaehlerartFieldSpecified;
        
        private int zaehlerlaengeField;
        
        private bool zaehlerlaengeFieldSpecified;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write null as an empty element marked xsi:nil="true"
        /// instead of leaving the element out, and it reads such an element back as null. An empty
        /// string is written as an empty element without nil, so null and empty stay distinct on
        /// the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtID {
            get {
                return this.artIDField;
            }
            set {
                this.artIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DefintionUnterSN {
            get {
                return this.defintionUnterSNField;
            }
            set {
                this.defintionUnterSNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EtikettenTypID {
            get {
                return this.etikettenTypIDField;
            }
            set {
                this.etikettenTypIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EtikettenTypKode {
            get {
                return this.etikettenTypKodeField;
            }
            set {
                this.etikettenTypKodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FormatDatum {
            get {
                return this.formatDatumField;
            }
            set {
                this.formatDatumField = value;
            }
        }
        
        /// <summary>
        /// The XML element name is taken from the property name. Renaming this property, or any
        /// other one in these classes, changes what the service receives. An incoming element that
        /// no longer matches a property is skipped, and the property stays at its default.
        /// </summary>
        public bool Gegenscan {
            get {
                return this.gegenscanField;
            }
            set {
                this.gegenscanField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer recognises the name
        /// pattern of a property followed by Specified: it reads this flag before writing
        /// Gegenscan, and sets it to true when it reads a Gegenscan element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GegenscanSpecified {
            get {
                return this.gegenscanFieldSpecified;
            }
            set {
                this.gegenscanFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same presence rule as Gegenscan. Reading false here does not show whether the sender
        /// sent false or sent nothing; only GewichtsKontrolleSpecified tells the two cases apart.
        /// </summary>
        public bool GewichtsKontrolle {
            get {
                return this.gewichtsKontrolleField;
            }
            set {
                this.gewichtsKontrolleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GewichtsKontrolleSpecified {
            get {
                return this.gewichtsKontrolleFieldSpecified;
            }
            set {
                this.gewichtsKontrolleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only while MinDMCGradeSpecified is true. If incoming XML has no MinDMCGrade
        /// element, the field keeps the default value of its type and the flag stays false.
        /// </summary>
        public DMCGrade MinDMCGrade {
            get {
                return this.minDMCGradeField;
            }
            set {
                this.minDMCGradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDMCGradeSpecified {
            get {
                return this.minDMCGradeFieldSpecified;
            }
            set {
                this.minDMCGradeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A plain bool accessor. The setter does not raise the matching Specified flag, so a
        /// caller that assigns true must also set PruefungKamerasystemNotwendigSpecified for the
        /// value to be serialized.
        /// </summary>
        public bool PruefungKamerasystemNotwendig {
            get {
                return this.pruefungKamerasystemNotwendigField;
            }
            set {
                this.pruefungKamerasystemNotwendigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PruefungKamerasystemNotwendigSpecified {
            get {
                return this.pruefungKamerasystemNotwendigFieldSpecified;
            }
            set {
                this.pruefungKamerasystemNotwendigFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Follows the same value-plus-flag pairing as the other bools in this class. Both members
        /// are matched to the XML purely by name, so both names must stay in step if either one
        /// changes.
        /// </summary>
        public bool PruefungNotwending {
            get {
                return this.pruefungNotwendingField;
            }
            set {
                this.pruefungNotwendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PruefungNotwendingSpecified {
            get {
                return this.pruefungNotwendingFieldSpecified;
            }
            set {
                this.pruefungNotwendingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// For example, setting Zaehlerart = 0 with ZaehlerartSpecified = true writes
        /// &lt;Zaehlerart&gt;0&lt;/Zaehlerart&gt;. Leaving the flag false writes nothing at all,
        /// and the reader ends up with 0 and a false flag.
        /// </summary>
        public int Zaehlerart {
            get {
                return this.zaehlerartField;
            }
            set {
                this.zaehlerartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZaehlerartSpecified {
            get {
                return this.zaehlerartFieldSpecified;
            }
            set {
                this.zaehlerartFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No validation: negative values and int.MaxValue are stored and serialized as given. Any
        /// limit on this number has to be enforced by whoever fills or reads it.
        /// </summary>
        public int Zaehlerlaenge {
            get {
                return this.zaehlerlaengeField;
            }
            set {
                this.zaehlerlaengeField = value;
            }
        }
        
        /// <summary>
        /// The last flag in the class. Together with the six other Specified properties, it decides
        /// which of the seven value-typed elements appear in the serialized output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZaehlerlaengeSpecified {
            get {
                return this.zaehlerlaengeFieldSpecified;
            }
            set {
                this.zaehlerlaengeFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Carries Feldname, Tabellenname and PKID with two string values, FeldWert_Alt and
    /// FeldWert_Neu, plus an int Art and a DateTime. Only Art and DatumZeit have presence flags;
    /// the five strings are written as nil when null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class LogUpdate {
        
        private int artField;
        
        private bool artFieldSpecified;
        
        /// <summary>
        /// Starts as DateTime.MinValue. When DatumZeitSpecified is true, it is written as
        /// xs:dateTime and DateTime.Kind decides the offset: Utc adds Z, Local adds the machine's
        /// offset, and Unspecified adds none. Values with mixed Kind settings can therefore be read
        /// back as different instants.
        /// </summary>
        private System.DateTime datumZeitField;
        
        private bool datumZeitFieldSpecified;
        
        private string feldWert_AltField;
        
        private string feldWert_NeuField;
        
        private string feldnameField;
        
        private string pKIDField;
        
        private string tabellennameField;
        
        /// <summary>
        /// An int with no range check. Nothing in this class limits which values of Art are
        /// meaningful, and the element is written only if ArtSpecified is true.
        /// </summary>
        public int Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtSpecified {
            get {
                return this.artFieldSpecified;
            }
            set {
                this.artFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A round trip keeps the Kind that the XML implies, not the Kind the sender's object had.
        /// Compare values only after converting both to the same Kind.
        /// </summary>
        public System.DateTime DatumZeit {
            get {
                return this.datumZeitField;
            }
            set {
                this.datumZeitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZeitSpecified {
            get {
                return this.datumZeitFieldSpecified;
            }
            set {
                this.datumZeitFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The properties are declared in ordinal order, and XmlSerializer writes elements in
        /// declaration order. FeldWert_Alt and FeldWert_Neu therefore come before Feldname, because
        /// uppercase W (0x57) sorts before lowercase n (0x6E). Moving or inserting a property
        /// changes the order of elements on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeldWert_Alt {
            get {
                return this.feldWert_AltField;
            }
            set {
                this.feldWert_AltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeldWert_Neu {
            get {
                return this.feldWert_NeuField;
            }
            set {
                this.feldWert_NeuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Feldname {
            get {
                return this.feldnameField;
            }
            set {
                this.feldnameField = value;
            }
        }
        
        /// <summary>
        /// A nillable string like the other identifiers here. Nothing checks that it is non-empty
        /// or unique across LogUpdate instances.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PKID {
            get {
                return this.pKIDField;
            }
            set {
                this.pKIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tabellenname {
            get {
                return this.tabellennameField;
            }
            set {
                this.tabellennameField = value;
            }
        }
    }
    
    /// <summary>
    /// Two nillable strings and two ints that have presence flags. The ints default to 0 and are
    /// left out of the XML until their flags are set, so a new instance serializes only ArtKode and
    /// ProdArbID.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ProduktionForExportProses {
        
        private string artKodeField;
        
        private string prodArbIDField;
        
        /// <summary>
        /// Zero is a valid stored value. Whether position 0 is sent depends only on
        /// prodArbPositionFieldSpecified, not on this number.
        /// </summary>
        private int prodArbPositionField;
        
        private bool prodArbPositionFieldSpecified;
        
        private int prodNummerField;
        
        private bool prodNummerFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtKode {
            get {
                return this.artKodeField;
            }
            set {
                this.artKodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProdArbID {
            get {
                return this.prodArbIDField;
            }
            set {
                this.prodArbIDField = value;
            }
        }
        
        public int ProdArbPosition {
            get {
                return this.prodArbPositionField;
            }
            set {
                this.prodArbPositionField = value;
            }
        }
        
        /// <summary>
        /// Independent of ProdArbPosition: setting the position to 5 while this stays false sends
        /// no position. Deserializing a document without the element also leaves both at false and
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProdArbPositionSpecified {
            get {
                return this.prodArbPositionFieldSpecified;
            }
            set {
                this.prodArbPositionFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A plain int accessor with no range check. Paired with ProdNummerSpecified in the same
        /// way as ProdArbPosition.
        /// </summary>
        public int ProdNummer {
            get {
                return this.prodNummerField;
            }
            set {
                this.prodNummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProdNummerSpecified {
            get {
                return this.prodNummerFieldSpecified;
            }
            set {
                this.prodNummerFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Two nillable string keys and three doubles. Each double has its own presence flag, so any
    /// mix of the three amounts can be sent or left out without affecting the others.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ArbeitsscheinVerpackteMengeParam {
        
        private string arbschIDField;
        
        private string prodKunIDField;
        
        /// <summary>
        /// Stored as a double, so fractional amounts pass through unchanged. XmlSerializer writes
        /// doubles in invariant form, such as 2.5 whatever the thread culture is, and writes NaN
        /// and infinity as NaN and INF.
        /// </summary>
        private double verpackteBeutelField;
        
        private bool verpackteBeutelFieldSpecified;
        
        private double verpackteEinheitenField;
        
        private bool verpackteEinheitenFieldSpecified;
        
        private double verpackteMengeField;
        
        private bool verpackteMengeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArbschID {
            get {
                return this.arbschIDField;
            }
            set {
                this.arbschIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProdKunID {
            get {
                return this.prodKunIDField;
            }
            set {
                this.prodKunIDField = value;
            }
        }
        
        /// <summary>
        /// No check for negative values, NaN or infinity. Whatever is assigned is serialized as
        /// long as VerpackteBeutelSpecified is true.
        /// </summary>
        public double VerpackteBeutel {
            get {
                return this.verpackteBeutelField;
            }
            set {
                this.verpackteBeutelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerpackteBeutelSpecified {
            get {
                return this.verpackteBeutelFieldSpecified;
            }
            set {
                this.verpackteBeutelFieldSpecified = value;
            }
        }
        
        public double VerpackteEinheiten {
            get {
                return this.verpackteEinheitenField;
            }
            set {
                this.verpackteEinheitenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerpackteEinheitenSpecified {
            get {
                return this.verpackteEinheitenFieldSpecified;
            }
            set {
                this.verpackteEinheitenFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A plain double accessor. Nothing here relates it to VerpackteBeutel or
        /// VerpackteEinheiten, so any consistency between the three has to come from the code that
        /// fills them.
        /// </summary>
        public double VerpackteMenge {
            get {
                return this.verpackteMengeField;
            }
            set {
                this.verpackteMengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerpackteMengeSpecified {
            get {
                return this.verpackteMengeFieldSpecified;
            }
            set {
                this.verpackteMengeFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// The three values are stored independently. No property derives one from another or checks
    /// them against each other, so any relation between them has to be kept by whoever builds the
    /// object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class GewichtMessung {
        
        private double anzahlField;
        
        private bool anzahlFieldSpecified;
        
        private double einzelGewichtField;
        
        private bool einzelGewichtFieldSpecified;
        
        private double gesamtGewichtField;
        
        private bool gesamtGewichtFieldSpecified;
        
        public double Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        /// <summary>
        /// When this is false, Anzahl is left out whatever value it holds, including nonzero ones.
        /// The receiver then sees a missing element rather than the number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnzahlSpecified {
            get {
                return this.anzahlFieldSpecified;
            }
            set {
                this.anzahlFieldSpecified = value;
            }
        }
        
        public double EinzelGewicht {
            get {
                return this.einzelGewichtField;
            }
            set {
                this.einzelGewichtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EinzelGewichtSpecified {
            get {
                return this.einzelGewichtFieldSpecified;
            }
            set {
                this.einzelGewichtFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// For example, an object filled with Anzahl 4 and EinzelGewicht 2.5 still sends
        /// GesamtGewicht as 0, or not at all, unless it and its flag are assigned too.
        /// </summary>
        public double GesamtGewicht {
            get {
                return this.gesamtGewichtField;
            }
            set {
                this.gesamtGewichtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GesamtGewichtSpecified {
            get {
                return this.gesamtGewichtFieldSpecified;
            }
            set {
                this.gesamtGewichtFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Three nillable string identifiers, a DateTime and a double. Only the DateTime and the double
    /// carry presence flags.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ProduktionKunden {
        
        private string kunIDField;
        
        private string prodIDField;
        
        /// <summary>
        /// Same DateTime rules as elsewhere: it starts at DateTime.MinValue, and its Kind decides
        /// the offset written. Without ProdKunDatumSpecified set, the date is left out entirely.
        /// </summary>
        private System.DateTime prodKunDatumField;
        
        private bool prodKunDatumFieldSpecified;
        
        private string prodKunIDField;
        
        /// <summary>
        /// A double with no validation. The value travels only when ProdKunMengeSpecified is true,
        /// and 0 stays indistinguishable from "absent" unless that flag is checked.
        /// </summary>
        private double prodKunMengeField;
        
        private bool prodKunMengeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KunID {
            get {
                return this.kunIDField;
            }
            set {
                this.kunIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProdID {
            get {
                return this.prodIDField;
            }
            set {
                this.prodIDField = value;
            }
        }
        
        public System.DateTime ProdKunDatum {
            get {
                return this.prodKunDatumField;
            }
            set {
                this.prodKunDatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProdKunDatumSpecified {
            get {
                return this.prodKunDatumFieldSpecified;
            }
            set {
                this.prodKunDatumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProdKunID {
            get {
                return this.prodKunIDField;
            }
            set {
                this.prodKunIDField = value;
            }
        }
        
        public double ProdKunMenge {
            get {
                return this.prodKunMengeField;
            }
            set {
                this.prodKunMengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProdKunMengeSpecified {
            get {
                return this.prodKunMengeFieldSpecified;
            }
            set {
                this.prodKunMengeFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Mostly nillable strings, with only Druckernr and Menge as value types that have presence
    /// flags. Strings left null appear as nil elements, so the receiver always gets every string
    /// element in declaration order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class Etikette {
        
        private string artbarcodeField;
        
        private string artbeschreibungField;
        
        private string artidField;
        
        private string artkodeField;
        
        private string artsuchtextField;
        
        private string auftragField;
        
        /// <summary>
        /// A plain int with no range check. Left out of the XML unless druckernrFieldSpecified is
        /// true.
        /// </summary>
        private int druckernrField;
        
        private bool druckernrFieldSpecified;
        
        private string firmaidField;
        
        private string kollonridField;
        
        private string kollonummerField;
        
        private string kundeField;
        
        private string lagerbewidField;
        
        /// <summary>
        /// Nothing keeps this double and MengeFormatted in step. Changing one leaves the other as
        /// it was, so both must be assigned when they are meant to agree.
        /// </summary>
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private string mengeFormattedField;
        
        private string seriennummerField;
        
        private string snidField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artbarcode {
            get {
                return this.artbarcodeField;
            }
            set {
                this.artbarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artbeschreibung {
            get {
                return this.artbeschreibungField;
            }
            set {
                this.artbeschreibungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artid {
            get {
                return this.artidField;
            }
            set {
                this.artidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artkode {
            get {
                return this.artkodeField;
            }
            set {
                this.artkodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artsuchtext {
            get {
                return this.artsuchtextField;
            }
            set {
                this.artsuchtextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Auftrag {
            get {
                return this.auftragField;
            }
            set {
                this.auftragField = value;
            }
        }
        
        public int Druckernr {
            get {
                return this.druckernrField;
            }
            set {
                this.druckernrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruckernrSpecified {
            get {
                return this.druckernrFieldSpecified;
            }
            set {
                this.druckernrFieldSpecified = value;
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
        public string Kollonrid {
            get {
                return this.kollonridField;
            }
            set {
                this.kollonridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kollonummer {
            get {
                return this.kollonummerField;
            }
            set {
                this.kollonummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kunde {
            get {
                return this.kundeField;
            }
            set {
                this.kundeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Lagerbewid {
            get {
                return this.lagerbewidField;
            }
            set {
                this.lagerbewidField = value;
            }
        }
        
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengeSpecified {
            get {
                return this.mengeFieldSpecified;
            }
            set {
                this.mengeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A free string that this class neither parses nor produces. Whatever text it holds is
        /// sent as-is, independent of Menge and MengeSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MengeFormatted {
            get {
                return this.mengeFormattedField;
            }
            set {
                this.mengeFormattedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Seriennummer {
            get {
                return this.seriennummerField;
            }
            set {
                this.seriennummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snid {
            get {
                return this.snidField;
            }
            set {
                this.snidField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds many nillable string identifiers and five value-typed members: Dezimalstellen, three
    /// doubles and is_LottoArtikel. Each value-typed member is paired with its own Specified flag.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class Arbeitsscheinproduktionstueckliste {
        
        private string arbschidField;
        
        private string artidField;
        
        private string artkodeField;
        
        /// <summary>
        /// Stored on its own. Menge and the other doubles in this class are not rounded to this
        /// number of places anywhere here.
        /// </summary>
        private int dezimalstellenField;
        
        private bool dezimalstellenFieldSpecified;
        
        private string massidField;
        
        private string massidArtikelField;
        
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private double mengegesamtprodstuField;
        
        private bool mengegesamtprodstuFieldSpecified;
        
        private double mengeumbuchungField;
        
        private bool mengeumbuchungFieldSpecified;
        
        private string prodidField;
        
        private string prodstuidField;
        
        private string snidField;
        
        private string snid_stuecklisteField;
        
        private string snnummerField;
        
        private string snnummer_stuecklisteField;
        
        private string stplidField;
        
        private string stplidproduktionField;
        
        private string stplkodeField;
        
        private string stplkodeproduktionField;
        
        private bool is_LottoArtikelField;
        
        private bool is_LottoArtikelFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Arbschid {
            get {
                return this.arbschidField;
            }
            set {
                this.arbschidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artid {
            get {
                return this.artidField;
            }
            set {
                this.artidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artkode {
            get {
                return this.artkodeField;
            }
            set {
                this.artkodeField = value;
            }
        }
        
        public int Dezimalstellen {
            get {
                return this.dezimalstellenField;
            }
            set {
                this.dezimalstellenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DezimalstellenSpecified {
            get {
                return this.dezimalstellenFieldSpecified;
            }
            set {
                this.dezimalstellenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Massid {
            get {
                return this.massidField;
            }
            set {
                this.massidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MassidArtikel {
            get {
                return this.massidArtikelField;
            }
            set {
                this.massidArtikelField = value;
            }
        }
        
        /// <summary>
        /// The three doubles Menge, Mengegesamtprodstu and Mengeumbuchung are independent fields
        /// with separate flags. None is computed from the others in this class.
        /// </summary>
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengeSpecified {
            get {
                return this.mengeFieldSpecified;
            }
            set {
                this.mengeFieldSpecified = value;
            }
        }
        
        public double Mengegesamtprodstu {
            get {
                return this.mengegesamtprodstuField;
            }
            set {
                this.mengegesamtprodstuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengegesamtprodstuSpecified {
            get {
                return this.mengegesamtprodstuFieldSpecified;
            }
            set {
                this.mengegesamtprodstuFieldSpecified = value;
            }
        }
        
        public double Mengeumbuchung {
            get {
                return this.mengeumbuchungField;
            }
            set {
                this.mengeumbuchungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengeumbuchungSpecified {
            get {
                return this.mengeumbuchungFieldSpecified;
            }
            set {
                this.mengeumbuchungFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prodid {
            get {
                return this.prodidField;
            }
            set {
                this.prodidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prodstuid {
            get {
                return this.prodstuidField;
            }
            set {
                this.prodstuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snid {
            get {
                return this.snidField;
            }
            set {
                this.snidField = value;
            }
        }
        
        /// <summary>
        /// The underscored name becomes the element name exactly as written. It is distinct from
        /// Snid, so filling one does not fill the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snid_stueckliste {
            get {
                return this.snid_stuecklisteField;
            }
            set {
                this.snid_stuecklisteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snnummer {
            get {
                return this.snnummerField;
            }
            set {
                this.snnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snnummer_stueckliste {
            get {
                return this.snnummer_stuecklisteField;
            }
            set {
                this.snnummer_stuecklisteField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplidproduktion {
            get {
                return this.stplidproduktionField;
            }
            set {
                this.stplidproduktionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplkode {
            get {
                return this.stplkodeField;
            }
            set {
                this.stplkodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplkodeproduktion {
            get {
                return this.stplkodeproduktionField;
            }
            set {
                this.stplkodeproduktionField = value;
            }
        }
        
        /// <summary>
        /// Its lowercase first letter places it last in ordinal order, after Stplkodeproduktion,
        /// because i (0x69) sorts after S (0x53). It is therefore the last element written. The
        /// name is also the element name, so its casing must match the partner's XML.
        /// </summary>
        public bool is_LottoArtikel {
            get {
                return this.is_LottoArtikelField;
            }
            set {
                this.is_LottoArtikelField = value;
            }
        }
        
        /// <summary>
        /// Default false, which means the is_LottoArtikel element is left out even when the
        /// property is true, until this flag is raised too.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_LottoArtikelSpecified {
            get {
                return this.is_LottoArtikelFieldSpecified;
            }
            set {
                this.is_LottoArtikelFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A small record with two nillable strings, a double amount and a bool. The double and the
    /// bool each carry a presence flag, following the same pattern as the larger classes above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class Arbeitsscheinseriennummer {
        
        private string arbschidField;
        
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private string snidField;
        
        private string snnummerField;
        
        private bool is_LottoField;
        
        private bool is_LottoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Arbschid {
            get {
                return this.arbschidField;
            }
            set {
                this.arbschidField = value;
            }
        }
        
        /// <summary>
        /// A double with no check for sign or NaN. It is sent only while MengeSpecified is true.
        /// </summary>
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengeSpecified {
            get {
                return this.mengeFieldSpecified;
            }
            set {
                this.mengeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snid {
            get {
                return this.snidField;
            }
            set {
                this.snidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snnummer {
            get {
                return this.snnummerField;
            }
            set {
                this.snnummerField = value;
            }
        }
        
        /// <summary>
        /// Serialized as xs:boolean, written as true or false. It is written only when
        /// is_LottoSpecified is true, so a receiver that finds the element missing reads false.
        /// </summary>
        public bool is_Lotto {
            get {
                return this.is_LottoField;
            }
            set {
                this.is_LottoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_LottoSpecified {
            get {
                return this.is_LottoFieldSpecified;
            }
            set {
                this.is_LottoFieldSpecified = value;
            }
        }
    }
}
