/*
 * Defines two XmlSerializer data objects in the data-contract namespace: one naming a gate, a
 * Stellplatz ID and a part-Stellplatz flag, and one carrying the flags of an AKA Stellplatz query.
 * Each property just passes through to its backing field. Strings are written even when null, as
 * xsi:nil. Each bool, nullable or not, is written only when its XmlIgnore'd Specified companion is
 * true.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class AKAAuslagerungsauftrag {
        
        private string ausgangsgateField;
        
        private string stplIDField;
        
        private bool teilStellplatzField;
        
        private bool teilStellplatzFieldSpecified;
              
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Ausgangsgate {
            get {
                return this.ausgangsgateField;
            }
            set {
                this.ausgangsgateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StplID {
            get {
                return this.stplIDField;
            }
            set {
                this.stplIDField = value;
            }
        }
        
        /// <summary>
        /// TeilStellplatz goes out only when TeilStellplatzSpecified is true; after reading, a
        /// false flag means the element was missing and this value is just the bool default.
        /// </summary>
        public bool TeilStellplatz {
            get {
                return this.teilStellplatzField;
            }
            set {
                this.teilStellplatzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeilStellplatzSpecified {
            get {
                return this.teilStellplatzFieldSpecified;
            }
            set {
                this.teilStellplatzFieldSpecified = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class AKAStellplatzFilter {
        
        private System.Nullable<bool> geradeImAulagernField;
        
        private bool geradeImAulagernFieldSpecified;
        
        private bool nurAkaField;
        
        private bool nurAkaFieldSpecified;
        
        /// <summary>
        /// A nullable bool with IsNullable and a Specified flag has three wire states: flag false
        /// omits the element, flag true with null writes xsi:nil, and flag true with a value writes
        /// true or false; reading maps each state back the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> GeradeImAulagern {
            get {
                return this.geradeImAulagernField;
            }
            set {
                this.geradeImAulagernField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeradeImAulagernSpecified {
            get {
                return this.geradeImAulagernFieldSpecified;
            }
            set {
                this.geradeImAulagernFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// As with TeilStellplatz, NurAkaSpecified must be set together with this value or the
        /// filter is sent without it.
        /// </summary>
        public bool NurAka {
            get {
                return this.nurAkaField;
            }
            set {
                this.nurAkaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NurAkaSpecified {
            get {
                return this.nurAkaFieldSpecified;
            }
            set {
                this.nurAkaFieldSpecified = value;
            }
        }
    }
}
