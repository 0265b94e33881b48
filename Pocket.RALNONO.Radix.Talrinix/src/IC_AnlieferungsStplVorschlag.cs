/*
 * Defines two filter objects for delivery Stellplatz lookups, both plain XmlSerializer data in the
 * data-contract namespace with no logic beyond field pass-throughs. The second repeats every
 * member of the first and adds a Stellplatz code and a connections-only flag. In both, string
 * criteria are written even when null, as xsi:nil elements. Each bool criterion reaches the XML
 * only when its XmlIgnore'd Specified flag is true. Members are declared in alphabetical order,
 * and XmlSerializer writes elements in member order, so a new member placed elsewhere shifts the
 * element sequence.
 */
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnlieferungsStellplatzVorschlagFilter {
        
        private string artikelIDField;
        
        private string depotIDField;
        
        private bool keineOffenenFtsAuftraegeField;
        
        private bool keineOffenenFtsAuftraegeFieldSpecified;
        
        private bool keineOffenenFtsQuellstellplaetzeField;
        
        private bool keineOffenenFtsQuellstellplaetzeFieldSpecified;
        
        private string stellplatzIDField;
        
        /// <summary>
        /// Null is not the same as leaving the element out: with IsNullable the serializer writes
        /// an xsi:nil ArtikelID element, so the receiver gets an explicit empty value.
        /// </summary>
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
        
        /// <summary>
        /// Example: setting this to true without KeineOffenenFtsAuftraegeSpecified produces XML
        /// with no such element, while setting both sends true.
        /// </summary>
        public bool KeineOffenenFtsAuftraege {
            get {
                return this.keineOffenenFtsAuftraegeField;
            }
            set {
                this.keineOffenenFtsAuftraegeField = value;
            }
        }
        
        /// <summary>
        /// Besides gating output, XmlSerializer sets this to true when it reads the element, so
        /// code handling a received filter should test it before relying on the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsAuftraegeSpecified {
            get {
                return this.keineOffenenFtsAuftraegeFieldSpecified;
            }
            set {
                this.keineOffenenFtsAuftraegeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent of KeineOffenenFtsAuftraege: each of the two FTS criteria has its own flag,
        /// and setting one flag does not send the other value.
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
        /// StellplatzID has no Specified companion; as a string with IsNullable it is emitted on
        /// every serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StellplatzID {
            get {
                return this.stellplatzIDField;
            }
            set {
                this.stellplatzIDField = value;
            }
        }
    }

    /// <summary>
    /// Shares DepotID, ArtikelID, StellplatzID and both FTS flags with the proposal filter above,
    /// but the two classes are unrelated types, so turning one into the other means copying each
    /// member and each Specified flag by hand.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class AnlieferungsStplFilter {
        
        private string anlieferungsStellplatzKodeField;
        
        private string artikelIDField;
        
        private string depotIDField;
        
        private bool keineOffenenFtsAuftraegeField;
        
        private bool keineOffenenFtsAuftraegeFieldSpecified;
        
        private bool keineOffenenFtsQuellstellplaetzeField;
        
        private bool keineOffenenFtsQuellstellplaetzeFieldSpecified;
        
        private bool nurStellplatzverbindungenField;
        
        private bool nurStellplatzverbindungenFieldSpecified;
        
        private string stellplatzIDField;
        
        /// <summary>
        /// AnlieferungsStellplatzKode sorts before ArtikelID, so it is the first element written
        /// for this filter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AnlieferungsStellplatzKode {
            get {
                return this.anlieferungsStellplatzKodeField;
            }
            set {
                this.anlieferungsStellplatzKodeField = value;
            }
        }
        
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
        
        public bool KeineOffenenFtsAuftraege {
            get {
                return this.keineOffenenFtsAuftraegeField;
            }
            set {
                this.keineOffenenFtsAuftraegeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsAuftraegeSpecified {
            get {
                return this.keineOffenenFtsAuftraegeFieldSpecified;
            }
            set {
                this.keineOffenenFtsAuftraegeFieldSpecified = value;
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
        /// Only this filter has this criterion; like the other bools it is dropped from the XML
        /// unless NurStellplatzverbindungenSpecified is true.
        /// </summary>
        public bool NurStellplatzverbindungen {
            get {
                return this.nurStellplatzverbindungenField;
            }
            set {
                this.nurStellplatzverbindungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NurStellplatzverbindungenSpecified {
            get {
                return this.nurStellplatzverbindungenFieldSpecified;
            }
            set {
                this.nurStellplatzverbindungenFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The last element in the sequence; as with the other strings, null still yields an
        /// xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StellplatzID {
            get {
                return this.stellplatzIDField;
            }
            set {
                this.stellplatzIDField = value;
            }
        }
    }
}
