/*
 * Defines three XmlSerializer data objects in the data-contract namespace: an article filter with
 * a date range, a set of ten DMCGrade values, and a sub-serial-number record that embeds a
 * ProsesPruefboardData. All members are field pass-throughs. Every member that is neither a string
 * nor the embedded record is written only when its XmlIgnore'd Specified flag is true, and
 * XmlSerializer sets that flag when it reads the element. Strings and the embedded record are
 * written even when null, as xsi:nil.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class UnterSNFilter {
        
        private string artIDField;
        
        private System.Nullable<System.DateTime> fromField;
        
        private bool fromFieldSpecified;
        
        private System.Nullable<System.DateTime> toField;
        
        private bool toFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtID {
            get {
                return this.artIDField;
            }
            set {
                this.artIDField = value;
            }
        }
        
        /// <summary>
        /// From and To each need their own Specified flag. Example: setting only From and
        /// FromSpecified sends a range whose To element is missing altogether.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromSpecified {
            get {
                return this.fromFieldSpecified;
            }
            set {
                this.fromFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With ToSpecified true and To null, the element goes out as xsi:nil, which differs on the
        /// wire from leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified {
            get {
                return this.toFieldSpecified;
            }
            set {
                this.toFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// The ten grades share one pattern, a DMCGrade field plus a Specified flag, so any subset can
    /// be sent; a grade whose flag is false is left out even if its field holds a value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class DMCEvidence {
        
        private DMCGrade contrastField;
        
        private bool contrastFieldSpecified;
        
        private DMCGrade fixedPatternDamageField;
        
        private bool fixedPatternDamageFieldSpecified;
        
        private DMCGrade gridNonUniformityField;
        
        private bool gridNonUniformityFieldSpecified;
        
        private DMCGrade horizontalGrowthField;
        
        private bool horizontalGrowthFieldSpecified;
        
        private DMCGrade nonUniformityField;
        
        private bool nonUniformityFieldSpecified;
        
        private DMCGrade overallGradeField;
        
        private bool overallGradeFieldSpecified;
        
        private DMCGrade refDecodeField;
        
        private bool refDecodeFieldSpecified;
        
        private DMCGrade twoDModulationField;
        
        private bool twoDModulationFieldSpecified;
        
        private DMCGrade unusedECField;
        
        private bool unusedECFieldSpecified;
        
        private DMCGrade verticalGrowthField;
        
        private bool verticalGrowthFieldSpecified;
        
        public DMCGrade Contrast {
            get {
                return this.contrastField;
            }
            set {
                this.contrastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrastSpecified {
            get {
                return this.contrastFieldSpecified;
            }
            set {
                this.contrastFieldSpecified = value;
            }
        }
        
        public DMCGrade FixedPatternDamage {
            get {
                return this.fixedPatternDamageField;
            }
            set {
                this.fixedPatternDamageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPatternDamageSpecified {
            get {
                return this.fixedPatternDamageFieldSpecified;
            }
            set {
                this.fixedPatternDamageFieldSpecified = value;
            }
        }
        
        public DMCGrade GridNonUniformity {
            get {
                return this.gridNonUniformityField;
            }
            set {
                this.gridNonUniformityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GridNonUniformitySpecified {
            get {
                return this.gridNonUniformityFieldSpecified;
            }
            set {
                this.gridNonUniformityFieldSpecified = value;
            }
        }
        
        public DMCGrade HorizontalGrowth {
            get {
                return this.horizontalGrowthField;
            }
            set {
                this.horizontalGrowthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HorizontalGrowthSpecified {
            get {
                return this.horizontalGrowthFieldSpecified;
            }
            set {
                this.horizontalGrowthFieldSpecified = value;
            }
        }
        
        public DMCGrade NonUniformity {
            get {
                return this.nonUniformityField;
            }
            set {
                this.nonUniformityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonUniformitySpecified {
            get {
                return this.nonUniformityFieldSpecified;
            }
            set {
                this.nonUniformityFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// OverallGrade is stored like the other nine; nothing here derives it from them, so
        /// whoever fills the object must set it and its flag.
        /// </summary>
        public DMCGrade OverallGrade {
            get {
                return this.overallGradeField;
            }
            set {
                this.overallGradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverallGradeSpecified {
            get {
                return this.overallGradeFieldSpecified;
            }
            set {
                this.overallGradeFieldSpecified = value;
            }
        }
        
        public DMCGrade RefDecode {
            get {
                return this.refDecodeField;
            }
            set {
                this.refDecodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDecodeSpecified {
            get {
                return this.refDecodeFieldSpecified;
            }
            set {
                this.refDecodeFieldSpecified = value;
            }
        }
        
        public DMCGrade TwoDModulation {
            get {
                return this.twoDModulationField;
            }
            set {
                this.twoDModulationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TwoDModulationSpecified {
            get {
                return this.twoDModulationFieldSpecified;
            }
            set {
                this.twoDModulationFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// UnusedEC keeps the same pattern; it is sent only when UnusedECSpecified is set.
        /// </summary>
        public DMCGrade UnusedEC {
            get {
                return this.unusedECField;
            }
            set {
                this.unusedECField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnusedECSpecified {
            get {
                return this.unusedECFieldSpecified;
            }
            set {
                this.unusedECFieldSpecified = value;
            }
        }
        
        public DMCGrade VerticalGrowth {
            get {
                return this.verticalGrowthField;
            }
            set {
                this.verticalGrowthField = value;
            }
        }
        
        /// <summary>
        /// VerticalGrowthSpecified is the last flag; reading XML that lacks the VerticalGrowth
        /// element leaves it false and the field at its default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerticalGrowthSpecified {
            get {
                return this.verticalGrowthFieldSpecified;
            }
            set {
                this.verticalGrowthFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Ties a sub-serial number to its SNID and article, and carries two DoneState checks, an
    /// invalid flag and an embedded Pruefboard record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UnterSN {
        
        private string artIDField;
        
        private DoneState gegenscannedField;
        
        private bool gegenscannedFieldSpecified;
        
        private DoneState gewogenField;
        
        private bool gewogenFieldSpecified;
        
        private ProsesPruefboardData prosesPruefboardField;
        
        private string sNIDField;
        
        private bool ungueltigField;
        
        private bool ungueltigFieldSpecified;
        
        private string unterSNNummerField;
               
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtID {
            get {
                return this.artIDField;
            }
            set {
                this.artIDField = value;
            }
        }
        
        /// <summary>
        /// Gegenscanned and Gewogen are each sent only when their own Specified flag is set; after
        /// reading, a false flag means the element was absent and the field holds
        /// default(DoneState).
        /// </summary>
        public DoneState Gegenscanned {
            get {
                return this.gegenscannedField;
            }
            set {
                this.gegenscannedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GegenscannedSpecified {
            get {
                return this.gegenscannedFieldSpecified;
            }
            set {
                this.gegenscannedFieldSpecified = value;
            }
        }
        
        public DoneState Gewogen {
            get {
                return this.gewogenField;
            }
            set {
                this.gewogenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GewogenSpecified {
            get {
                return this.gewogenFieldSpecified;
            }
            set {
                this.gewogenFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialized as a nested element holding all ProsesPruefboardData members under their own
        /// Specified rules. Null writes an xsi:nil element, and reading such an element leaves this
        /// property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProsesPruefboardData ProsesPruefboard {
            get {
                return this.prosesPruefboardField;
            }
            set {
                this.prosesPruefboardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SNID {
            get {
                return this.sNIDField;
            }
            set {
                this.sNIDField = value;
            }
        }
        
        /// <summary>
        /// Example: marking a record invalid takes Ungueltig = true and UngueltigSpecified = true;
        /// with only the value set, the XML carries no Ungueltig element.
        /// </summary>
        public bool Ungueltig {
            get {
                return this.ungueltigField;
            }
            set {
                this.ungueltigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UngueltigSpecified {
            get {
                return this.ungueltigFieldSpecified;
            }
            set {
                this.ungueltigFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written last and, like SNID and ArtID, emitted as xsi:nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UnterSNNummer {
            get {
                return this.unterSNNummerField;
            }
            set {
                this.unterSNNummerField = value;
            }
        }
    }
}
