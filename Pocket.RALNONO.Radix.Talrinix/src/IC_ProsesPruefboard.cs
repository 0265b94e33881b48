/*
 * Declares four XmlSerializer data objects in the data-contract namespace: a Pruefboard record, a
 * record of a started order, and two filters for looking such records up. Every property is a
 * pass-through to its backing field; none validates or converts. Nullable numbers, dates and bools
 * marked IsNullable also carry a Specified flag, giving three wire states, while strings are
 * written even when null. ProsesPruefboardData is also embedded in UnterSN, so changing its
 * members changes that XML as well.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    /// <summary>
    /// XmlSerializer creates instances through the implicit parameterless constructor, so adding a
    /// constructor with parameters requires keeping a parameterless one, or reading XML fails.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ProsesPruefboardData {
        
        private string agangField;
        
        private System.Nullable<int> arbschnummerField;
        
        private bool arbschnummerFieldSpecified;
        
        private string auftragField;
        
        private System.Nullable<int> istStueckField;
        
        private bool istStueckFieldSpecified;
        
        private string machineField;
        
        private System.Nullable<System.DateTime> meldezeitField;
        
        private bool meldezeitFieldSpecified;
        
        private System.Nullable<int> pDat1Field;
        
        private bool pDat1FieldSpecified;
        
        private System.Nullable<int> pDat2Field;
        
        private bool pDat2FieldSpecified;
        
        private string rowIDField;
        
        private System.Nullable<bool> verarbeitetField;
        
        private bool verarbeitetFieldSpecified;
        
        private int vorgangField;
        
        private bool vorgangFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Agang {
            get {
                return this.agangField;
            }
            set {
                this.agangField = value;
            }
        }
        
        /// <summary>
        /// Example: Arbschnummer = 12 with ArbschnummerSpecified false writes no element; with the
        /// flag true it writes 12, and with null and the flag true it writes an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> Arbschnummer {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Auftrag {
            get {
                return this.auftragField;
            }
            set {
                this.auftragField = value;
            }
        }

        /// <summary>
        /// Same three-state pattern as Arbschnummer; a missing count and a nil count can only be
        /// told apart through IstStueckSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> IstStueck        {
            get {
                return this.istStueckField;
            }
            set {
                this.istStueckField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IstStueckSpecified
        {
            get {
                return this.istStueckFieldSpecified;
            }
            set {
                this.istStueckFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes the DateTime as xs:dateTime, and its Kind decides the suffix: Utc
        /// gets Z, Local gets the machine's offset, and Unspecified gets none. The same value can
        /// therefore be read as a different instant if the Kind is not set deliberately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Meldezeit {
            get {
                return this.meldezeitField;
            }
            set {
                this.meldezeitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeldezeitSpecified {
            get {
                return this.meldezeitFieldSpecified;
            }
            set {
                this.meldezeitFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PDat1 and PDat2 follow the same nullable-int pattern, each with its own Specified flag
        /// that must be set independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Nullable<int> PDat1
        {
            get {
                return this.pDat1Field;
            }
            set {
                this.pDat1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PDat1Specified {
            get {
                return this.pDat1FieldSpecified;
            }
            set {
                this.pDat1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PDat2
        {
            get {
                return this.pDat2Field;
            }
            set {
                this.pDat2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PDat2Specified {
            get {
                return this.pDat2FieldSpecified;
            }
            set {
                this.pDat2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RowID {
            get {
                return this.rowIDField;
            }
            set {
                this.rowIDField = value;
            }
        }
        
        /// <summary>
        /// The receiver can read three states here: absent when VerarbeitetSpecified is false,
        /// xsi:nil when the flag is true and the value null, or an explicit true or false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<bool> Verarbeitet  {
            get {
                return this.verarbeitetField;
            }
            set {
                this.verarbeitetField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerarbeitetSpecified  {
            get {
                return this.verarbeitetFieldSpecified;
            }
            set {
                this.verarbeitetFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Unlike the other numbers, Vorgang is a plain int, so it cannot be nil. With
        /// VorgangSpecified true it is written even while still at the default 0, and a 0 after
        /// reading with the flag false means the element was absent.
        /// </summary>
        public int Vorgang {
            get {
                return this.vorgangField;
            }
            set {
                this.vorgangField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VorgangSpecified {
            get {
                return this.vorgangFieldSpecified;
            }
            set {
                this.vorgangFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Arbschnummer keeps the nullable-with-flag pattern while Auftrag and Maschine are plain
    /// strings; its element is named Maschine, whereas ProsesPruefboardData uses Machine, so the
    /// two records do not share that element name.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class ProsesGestarteteAuftraegeData {
        
        private System.Nullable<int> arbschnummerField;
        
        private bool arbschnummerFieldSpecified;
        
        private string auftragField;
        
        private string maschineField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> Arbschnummer {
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
        public string Maschine {
            get {
                return this.maschineField;
            }
            set {
                this.maschineField = value;
            }
        }
    }

    /// <summary>
    /// Has no value-typed members and so no Specified flags; both strings go out on every
    /// serialization, as xsi:nil when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProsesGestarteteAuftraegeFilter {
        
        private string auftragField;
        
        private string maschineField;
        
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
        public string Maschine {
            get {
                return this.maschineField;
            }
            set {
                this.maschineField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProsesPruefboardFilter {
        
        private int limitAmountField;
        
        private bool limitAmountFieldSpecified;
        
        private string machineNumberField;
        
        private string rowIDField;
        
        private bool sortDescendingField;
        
        private bool sortDescendingFieldSpecified;
        
        private System.Nullable<bool> verarbeitetField;
        
        private bool verarbeitetFieldSpecified;
        
        /// <summary>
        /// LimitAmount is a plain int gated by LimitAmountSpecified. Example: a limit of 0 with the
        /// flag true is sent as 0, while any limit with the flag false is not sent at all.
        /// </summary>
        public int LimitAmount {
            get {
                return this.limitAmountField;
            }
            set {
                this.limitAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitAmountSpecified {
            get {
                return this.limitAmountFieldSpecified;
            }
            set {
                this.limitAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// MachineNumber is a string, so unlike LimitAmount it needs no flag and is written as
        /// xsi:nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineNumber {
            get {
                return this.machineNumberField;
            }
            set {
                this.machineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RowID {
            get {
                return this.rowIDField;
            }
            set {
                this.rowIDField = value;
            }
        }
        
        /// <summary>
        /// A false value reaches the receiver only when SortDescendingSpecified is true; otherwise
        /// the element is missing and no sort direction is sent.
        /// </summary>
        public bool SortDescending {
            get {
                return this.sortDescendingField;
            }
            set {
                this.sortDescendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortDescendingSpecified {
            get {
                return this.sortDescendingFieldSpecified;
            }
            set {
                this.sortDescendingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same three states as Verarbeitet on the record: flag false omits the element, flag true
        /// with null writes xsi:nil, and flag true with a value writes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Verarbeitet {
            get {
                return this.verarbeitetField;
            }
            set {
                this.verarbeitetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerarbeitetSpecified {
            get {
                return this.verarbeitetFieldSpecified;
            }
            set {
                this.verarbeitetFieldSpecified = value;
            }
        }
    }
}
