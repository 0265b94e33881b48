/*
 * Plain data holders that XmlSerializer maps to and from XML for four record shapes:
 * Arbeitsschein, VkEtikette, Artikelmassverwaltungwerte and VkLadelistePositionSeriennummer. They
 * store values and have no other behaviour. Each value-type member is paired with a bool flag. The
 * serializer reads that flag to decide whether the element is written, and sets it when the
 * element is read, so zero and absent stay distinct. Strings are marked nullable, so a null goes
 * out as an xsi:nil element instead of disappearing. Members are declared in ordinal alphabetical
 * order, and XmlSerializer writes elements in declaration order, so moving or inserting a member
 * changes the element sequence.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    /// <summary>
    /// Arbeitsschein is bound to the Talrinix namespace while the other three types use Interface,
    /// so elements with the same name, such as Artid and Menge, are qualified differently. Its
    /// twelve value-type members each carry a Specified flag, and its eight string members are
    /// nillable.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class Arbeitsschein {
        
        /// <summary>
        /// Each value-type backing field has a …FieldSpecified bool declared directly below it.
        /// Both start false on a new instance, so no number, date or boolean is sent until the
        /// matching flag is raised.
        /// </summary>
        private int arbauferledigtField;
        
        /// <summary>
        /// This flag, not the value, decides whether Arbauferledigt is written. A value of 0 with
        /// the flag true is sent as 0, while any value with the flag false is left out entirely.
        /// </summary>
        private bool arbauferledigtFieldSpecified;
        
        private string arbaufidField;
        
        private string arbschidField;
        
        private int arbschnummerField;
        
        private bool arbschnummerFieldSpecified;
        
        private int arbschnummer_LastofProdField;
        
        private bool arbschnummer_LastofProdFieldSpecified;
        
        private string artidField;
        
        private string dokid_ProdField;
        
        private string firmaidField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue. Because the flag starts false, that default is not sent.
        /// A caller who raises the flag without assigning a date sends the minimum date.
        /// </summary>
        private System.DateTime lagerdatummaxField;
        
        private bool lagerdatummaxFieldSpecified;
        
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private double mengegebuchtField;
        
        private bool mengegebuchtFieldSpecified;
        
        private string prodidField;
        
        private double referenzgewichtField;
        
        private bool referenzgewichtFieldSpecified;
        
        private string stplidproduktionField;
        
        private string stuidField;
        
        private double verpackteBeutelField;
        
        private bool verpackteBeutelFieldSpecified;
        
        private double verpackteEinheitenField;
        
        private bool verpackteEinheitenFieldSpecified;
        
        private double verpackteMengeField;
        
        private bool verpackteMengeFieldSpecified;
        
        /// <summary>
        /// The two is_ members come after every capitalized name because ordinal comparison places
        /// lowercase letters after uppercase ones, which is why they close the declaration list.
        /// </summary>
        private bool is_LottoArtikelField;
        
        private bool is_LottoArtikelFieldSpecified;
        
        private bool is_OffenField;
        
        private bool is_OffenFieldSpecified;
        
        /// <summary>
        /// Written as an int element named Arbauferledigt only when ArbauferledigtSpecified is
        /// true. The setter neither validates the number nor touches the flag, so callers set both.
        /// </summary>
        public int Arbauferledigt {
            get {
                return this.arbauferledigtField;
            }
            set {
                this.arbauferledigtField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer finds the flag by the
        /// pattern member name plus Specified, so renaming either half breaks the pairing, and the
        /// value-type member is then written every time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArbauferledigtSpecified {
            get {
                return this.arbauferledigtFieldSpecified;
            }
            set {
                this.arbauferledigtFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// IsNullable makes a null Arbaufid appear as an element with xsi:nil="true". On reading, a
        /// nil element yields null again, while an element with no text yields an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Arbaufid {
            get {
                return this.arbaufidField;
            }
            set {
                this.arbaufidField = value;
            }
        }
        
        /// <summary>
        /// Arbschid is a string kept separately from the numeric Arbschnummer. The class does not
        /// relate the two, so changing one leaves the other as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Arbschid {
            get {
                return this.arbschidField;
            }
            set {
                this.arbschidField = value;
            }
        }
        
        public int Arbschnummer {
            get {
                return this.arbschnummerField;
            }
            set {
                this.arbschnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArbschnummerSpecified {
            get {
                return this.arbschnummerFieldSpecified;
            }
            set {
                this.arbschnummerFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// This name sorts directly after Arbschnummer because it begins with that exact prefix. It
        /// has its own flag, so either number can be sent without the other.
        /// </summary>
        public int Arbschnummer_LastofProd {
            get {
                return this.arbschnummer_LastofProdField;
            }
            set {
                this.arbschnummer_LastofProdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Arbschnummer_LastofProdSpecified {
            get {
                return this.arbschnummer_LastofProdFieldSpecified;
            }
            set {
                this.arbschnummer_LastofProdFieldSpecified = value;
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
        public string Dokid_Prod {
            get {
                return this.dokid_ProdField;
            }
            set {
                this.dokid_ProdField = value;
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
        /// XmlSerializer writes this value as xs:dateTime, with an offset, a Z or neither depending
        /// on the DateTime Kind. Local, Utc and Unspecified values of the same clock time therefore
        /// produce different text.
        /// </summary>
        public System.DateTime Lagerdatummax {
            get {
                return this.lagerdatummaxField;
            }
            set {
                this.lagerdatummaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LagerdatummaxSpecified {
            get {
                return this.lagerdatummaxFieldSpecified;
            }
            set {
                this.lagerdatummaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Menge and Mengegebucht are independent doubles with separate flags. The class computes
        /// nothing from them, so any relation between the two amounts is handled outside it.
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
        
        public double Mengegebucht {
            get {
                return this.mengegebuchtField;
            }
            set {
                this.mengegebuchtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengegebuchtSpecified {
            get {
                return this.mengegebuchtFieldSpecified;
            }
            set {
                this.mengegebuchtFieldSpecified = value;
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
        
        /// <summary>
        /// The double is written as xs:double text in invariant form, so a decimal point is used
        /// whatever the current culture is. No unit is attached to the value here.
        /// </summary>
        public double Referenzgewicht {
            get {
                return this.referenzgewichtField;
            }
            set {
                this.referenzgewichtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenzgewichtSpecified {
            get {
                return this.referenzgewichtFieldSpecified;
            }
            set {
                this.referenzgewichtFieldSpecified = value;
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
        public string Stuid {
            get {
                return this.stuidField;
            }
            set {
                this.stuidField = value;
            }
        }
        
        /// <summary>
        /// Each of the three Verpackte members is optional on its own. Sending VerpackteMenge does
        /// not bring VerpackteBeutel or VerpackteEinheiten with it; they stay absent unless their
        /// own flags are set.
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
        
        /// <summary>
        /// With its flag false, a bool is omitted, so a reader sees false for is_LottoArtikel
        /// either way. Only is_LottoArtikelSpecified separates an explicit false from a missing
        /// element.
        /// </summary>
        public bool is_LottoArtikel {
            get {
                return this.is_LottoArtikelField;
            }
            set {
                this.is_LottoArtikelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_LottoArtikelSpecified {
            get {
                return this.is_LottoArtikelFieldSpecified;
            }
            set {
                this.is_LottoArtikelFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as is_LottoArtikel. After deserialization, is_OffenSpecified is
        /// true only when an is_Offen element was present in the input.
        /// </summary>
        public bool is_Offen {
            get {
                return this.is_OffenField;
            }
            set {
                this.is_OffenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_OffenSpecified {
            get {
                return this.is_OffenFieldSpecified;
            }
            set {
                this.is_OffenFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// This type uses the Interface namespace, not Talrinix. Only Menge and Typ are value types
    /// carrying flags. Every other member is a string, which is sent as nil when null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class VkEtikette {
        
        /// <summary>
        /// A freshly constructed VkEtikette serializes as eight nil string elements, with Menge and
        /// Typ missing until their flags are raised.
        /// </summary>
        private string auftragField;
        
        private string gruppeBezField;
        
        private string gruppeKodeField;
        
        /// <summary>
        /// KollonrID and Kollonummer are separate strings. KollonrID is written first because 'r'
        /// sorts before 'u'.
        /// </summary>
        private string kollonrIDField;
        
        private string kollonummerField;
        
        private string kundeField;
        
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        /// <summary>
        /// Typ is a plain int with no enum or range check. Any value, including a negative one, is
        /// accepted and written as given once TypSpecified is true.
        /// </summary>
        private int typField;
        
        private bool typFieldSpecified;
        
        private string versandmittelField;
        
        private string vklfsIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Auftrag {
            get {
                return this.auftragField;
            }
            set {
                this.auftragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GruppeBez {
            get {
                return this.gruppeBezField;
            }
            set {
                this.gruppeBezField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GruppeKode {
            get {
                return this.gruppeKodeField;
            }
            set {
                this.gruppeKodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KollonrID {
            get {
                return this.kollonrIDField;
            }
            set {
                this.kollonrIDField = value;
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
        
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        /// <summary>
        /// Setting Menge alone is not enough, because with MengeSpecified still false the quantity
        /// never reaches the XML. After reading a document that has no Menge element, the property
        /// stays 0 and the flag stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengeSpecified {
            get {
                return this.mengeFieldSpecified;
            }
            set {
                this.mengeFieldSpecified = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Versandmittel {
            get {
                return this.versandmittelField;
            }
            set {
                this.versandmittelField = value;
            }
        }
        
        /// <summary>
        /// VklfsID follows Versandmittel because 'e' sorts before 'k' in the ordinal order the
        /// members keep.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VklfsID {
            get {
                return this.vklfsIDField;
            }
            set {
                this.vklfsIDField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups values per axis for breite, hoehe and laenge: a double value, an int berechnen
    /// setting, a string massid and a double umrechnung. The stueck group has only berechnen and
    /// massid, and Breitenmeter, Masse, Menge and Stueck stand alone. The thirteen value-type
    /// members each carry a flag, and the six strings are nillable.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikelmassverwaltungwerte {
        
        private double artbreiteField;
        
        private bool artbreiteFieldSpecified;
        
        /// <summary>
        /// The berechnen members are ints whose values are not interpreted here. Nothing checks
        /// them against the matching axis value or umrechnung factor.
        /// </summary>
        private int artbreiteberechnenField;
        
        private bool artbreiteberechnenFieldSpecified;
        
        private string artbreitemassidField;
        
        /// <summary>
        /// No member is computed from another. Setting Artbreite and Artbreiteumrechnung leaves
        /// Breitenmeter, Menge and Stueck unchanged, so any conversion happens outside this class.
        /// </summary>
        private double artbreiteumrechnungField;
        
        private bool artbreiteumrechnungFieldSpecified;
        
        private double arthoeheField;
        
        private bool arthoeheFieldSpecified;
        
        private int arthoeheberechnenField;
        
        private bool arthoeheberechnenFieldSpecified;
        
        private string arthoehemassidField;
        
        private double arthoeheumrechnungField;
        
        private bool arthoeheumrechnungFieldSpecified;
        
        private string artidField;
        
        private double artlaengeField;
        
        private bool artlaengeFieldSpecified;
        
        private int artlaengeberechnenField;
        
        private bool artlaengeberechnenFieldSpecified;
        
        private string artlaengemassidField;
        
        private double artlaengeumrechnungField;
        
        private bool artlaengeumrechnungFieldSpecified;
        
        /// <summary>
        /// The stueck group ends with Artstueckmassid and has no Artstueck or Artstueckumrechnung
        /// member. The only Stueck double is the separate Stueck member further down.
        /// </summary>
        private int artstueckberechnenField;
        
        private bool artstueckberechnenFieldSpecified;
        
        private string artstueckmassidField;
        
        private double breitenmeterField;
        
        private bool breitenmeterFieldSpecified;
        
        /// <summary>
        /// Masse is a string, not a number, so whatever text it holds is sent unparsed, and a null
        /// is sent as nil.
        /// </summary>
        private string masseField;
        
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private double stueckField;
        
        private bool stueckFieldSpecified;
        
        public double Artbreite {
            get {
                return this.artbreiteField;
            }
            set {
                this.artbreiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtbreiteSpecified {
            get {
                return this.artbreiteFieldSpecified;
            }
            set {
                this.artbreiteFieldSpecified = value;
            }
        }
        
        public int Artbreiteberechnen {
            get {
                return this.artbreiteberechnenField;
            }
            set {
                this.artbreiteberechnenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtbreiteberechnenSpecified {
            get {
                return this.artbreiteberechnenFieldSpecified;
            }
            set {
                this.artbreiteberechnenFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Each massid string sits between the berechnen int and the umrechnung double of its axis,
        /// following the ordinal order b, m, u. This keeps each axis group contiguous in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artbreitemassid {
            get {
                return this.artbreitemassidField;
            }
            set {
                this.artbreitemassidField = value;
            }
        }
        
        public double Artbreiteumrechnung {
            get {
                return this.artbreiteumrechnungField;
            }
            set {
                this.artbreiteumrechnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtbreiteumrechnungSpecified {
            get {
                return this.artbreiteumrechnungFieldSpecified;
            }
            set {
                this.artbreiteumrechnungFieldSpecified = value;
            }
        }
        
        public double Arthoehe {
            get {
                return this.arthoeheField;
            }
            set {
                this.arthoeheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArthoeheSpecified {
            get {
                return this.arthoeheFieldSpecified;
            }
            set {
                this.arthoeheFieldSpecified = value;
            }
        }
        
        public int Arthoeheberechnen {
            get {
                return this.arthoeheberechnenField;
            }
            set {
                this.arthoeheberechnenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArthoeheberechnenSpecified {
            get {
                return this.arthoeheberechnenFieldSpecified;
            }
            set {
                this.arthoeheberechnenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Arthoehemassid {
            get {
                return this.arthoehemassidField;
            }
            set {
                this.arthoehemassidField = value;
            }
        }
        
        public double Arthoeheumrechnung {
            get {
                return this.arthoeheumrechnungField;
            }
            set {
                this.arthoeheumrechnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArthoeheumrechnungSpecified {
            get {
                return this.arthoeheumrechnungFieldSpecified;
            }
            set {
                this.arthoeheumrechnungFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Artid falls between the hoehe and laenge groups because "Arti" sorts after "Arth" and
        /// before "Artl", so the identifier is written partway through the dimension values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artid {
            get {
                return this.artidField;
            }
            set {
                this.artidField = value;
            }
        }
        
        public double Artlaenge {
            get {
                return this.artlaengeField;
            }
            set {
                this.artlaengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtlaengeSpecified {
            get {
                return this.artlaengeFieldSpecified;
            }
            set {
                this.artlaengeFieldSpecified = value;
            }
        }
        
        public int Artlaengeberechnen {
            get {
                return this.artlaengeberechnenField;
            }
            set {
                this.artlaengeberechnenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtlaengeberechnenSpecified {
            get {
                return this.artlaengeberechnenFieldSpecified;
            }
            set {
                this.artlaengeberechnenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artlaengemassid {
            get {
                return this.artlaengemassidField;
            }
            set {
                this.artlaengemassidField = value;
            }
        }
        
        public double Artlaengeumrechnung {
            get {
                return this.artlaengeumrechnungField;
            }
            set {
                this.artlaengeumrechnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtlaengeumrechnungSpecified {
            get {
                return this.artlaengeumrechnungFieldSpecified;
            }
            set {
                this.artlaengeumrechnungFieldSpecified = value;
            }
        }
        
        public int Artstueckberechnen {
            get {
                return this.artstueckberechnenField;
            }
            set {
                this.artstueckberechnenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtstueckberechnenSpecified {
            get {
                return this.artstueckberechnenFieldSpecified;
            }
            set {
                this.artstueckberechnenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artstueckmassid {
            get {
                return this.artstueckmassidField;
            }
            set {
                this.artstueckmassidField = value;
            }
        }
        
        /// <summary>
        /// Breitenmeter is a double independent of Artbreite. Both, either or neither can be sent,
        /// each governed by its own flag.
        /// </summary>
        public double Breitenmeter {
            get {
                return this.breitenmeterField;
            }
            set {
                this.breitenmeterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BreitenmeterSpecified {
            get {
                return this.breitenmeterFieldSpecified;
            }
            set {
                this.breitenmeterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Masse {
            get {
                return this.masseField;
            }
            set {
                this.masseField = value;
            }
        }
        
        /// <summary>
        /// When a document omits Menge or Stueck, reading it leaves the property at 0 with its flag
        /// false, which is how absence is told apart from an actual 0.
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
        
        public double Stueck {
            get {
                return this.stueckField;
            }
            set {
                this.stueckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StueckSpecified {
            get {
                return this.stueckFieldSpecified;
            }
            set {
                this.stueckFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Menge is the only value-type member here. The seven strings are nillable, and four of them
    /// end in _Bew.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class VkLadelistePositionSeriennummer {
        
        private string artid_BewField;
        
        private string idField;
        
        private string massid_BewField;
        
        private string massidvpk1_BewField;
        
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private string seriennummerField;
        
        private string snidField;
        
        private string stplid_BewField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artid_Bew {
            get {
                return this.artid_BewField;
            }
            set {
                this.artid_BewField = value;
            }
        }
        
        /// <summary>
        /// The element name is exactly ID as declared. XmlSerializer matches names
        /// case-sensitively, so an element spelled Id would not fill this property when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Massid_Bew {
            get {
                return this.massid_BewField;
            }
            set {
                this.massid_BewField = value;
            }
        }
        
        /// <summary>
        /// Massid_Bew comes before Massidvpk1_Bew because the underscore character ranks below
        /// lowercase letters in ordinal order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Massidvpk1_Bew {
            get {
                return this.massidvpk1_BewField;
            }
            set {
                this.massidvpk1_BewField = value;
            }
        }
        
        /// <summary>
        /// With MengeSpecified false, a serial-number entry is written with no quantity element at
        /// all rather than with a 0.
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
        public string Seriennummer {
            get {
                return this.seriennummerField;
            }
            set {
                this.seriennummerField = value;
            }
        }
        
        /// <summary>
        /// Snid and Seriennummer are separate strings. The class neither derives one from the other
        /// nor checks that they belong together.
        /// </summary>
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
        /// Stplid_Bew is the last element written for each entry, in line with the ordinal order of
        /// the member names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplid_Bew {
            get {
                return this.stplid_BewField;
            }
            set {
                this.stplid_BewField = value;
            }
        }
    }
}
