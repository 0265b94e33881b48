/*
 * Holds the criteria of a Stellplatz lookup as a plain data object that XmlSerializer turns into
 * XML and back. Every element goes into the data-contract namespace named on the class. No member
 * computes anything: each property only reads or writes its own backing field. Each of the three
 * bool criteria is sent only when its XmlIgnore'd Specified flag is also set, while the three
 * string criteria are written even when null, as an xsi:nil element.
 */
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors, and the XmlType namespace
    /// must match the one the other side reads, or its elements will not be recognised.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ICStellplatzFilter
    {

        private string depotIDField;

        private bool gesperrteIgnorierenField;

        private bool gesperrteIgnorierenFieldSpecified;

        private bool keineOffenenFtsQuellstellplaetzeField;

        private bool keineOffenenFtsQuellstellplaetzeFieldSpecified;

        private bool keineOffenenFtsZielstellplaetzeField;

        private bool keineOffenenFtsZielstellplaetzeFieldSpecified;

        private string stellplatzIDField;

        private string stellplatzKodeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DepotID
        {
            get
            {
                return this.depotIDField;
            }
            set
            {
                this.depotIDField = value;
            }
        }

        /// <summary>
        /// Setting this alone sends nothing: unless GesperrteIgnorierenSpecified is also true,
        /// XmlSerializer leaves the element out.
        /// </summary>
        public bool GesperrteIgnorieren
        {
            get
            {
                return this.gesperrteIgnorierenField;
            }
            set
            {
                this.gesperrteIgnorierenField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer finds it by the Specified
        /// suffix, checks it when writing and sets it to true when the element appears while
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GesperrteIgnorierenSpecified
        {
            get
            {
                return this.gesperrteIgnorierenFieldSpecified;
            }
            set
            {
                this.gesperrteIgnorierenFieldSpecified = value;
            }
        }

        public bool KeineOffenenFtsQuellstellplaetze
        {
            get
            {
                return this.keineOffenenFtsQuellstellplaetzeField;
            }
            set
            {
                this.keineOffenenFtsQuellstellplaetzeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsQuellstellplaetzeSpecified
        {
            get
            {
                return this.keineOffenenFtsQuellstellplaetzeFieldSpecified;
            }
            set
            {
                this.keineOffenenFtsQuellstellplaetzeFieldSpecified = value;
            }
        }

        public bool KeineOffenenFtsZielstellplaetze
        {
            get
            {
                return this.keineOffenenFtsZielstellplaetzeField;
            }
            set
            {
                this.keineOffenenFtsZielstellplaetzeField = value;
            }
        }

        /// <summary>
        /// Example: reading XML without a KeineOffenenFtsZielstellplaetze element leaves both the
        /// value and this flag false, while reading the element with false leaves the value false
        /// and this flag true; only the flag tells "not given" from "false".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeineOffenenFtsZielstellplaetzeSpecified
        {
            get
            {
                return this.keineOffenenFtsZielstellplaetzeFieldSpecified;
            }
            set
            {
                this.keineOffenenFtsZielstellplaetzeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string StellplatzID
        {
            get
            {
                return this.stellplatzIDField;
            }
            set
            {
                this.stellplatzIDField = value;
            }
        }

        /// <summary>
        /// As with DepotID and StellplatzID, a null code is still written, as xsi:nil, rather than
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string StellplatzKode
        {
            get
            {
                return this.stellplatzKodeField;
            }
            set
            {
                this.stellplatzKodeField = value;
            }
        }
    }
}
