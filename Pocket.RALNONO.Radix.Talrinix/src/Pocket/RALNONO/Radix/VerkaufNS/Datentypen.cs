/*
 * Shapes the Verkauf client sends and receives. HinweisFilter and LadelistebewSaveParameters are
 * inputs; KollonummerInfo, Kollonummerinfo and Packstuecknummer come back in arrays;
 * Packstuecknummerkontrolle is the control value sent to SetPackstuecknummerKontrolle.
 * KollonummerInfo and Kollonummerinfo differ only in letter case and are separate types.
 * Kollonummerinfo extends Kollonummern, so XmlSerializer writes and expects the base members
 * first.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.VerkaufNS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class HinweisFilter
    {
        [XmlElement(IsNullable = true)]
        public string Artid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Kunid { get; set; }
        [XmlElement(IsNullable = true)]
        public string VklfsidToReadAufbewid { get; set; }
        /// <summary>
        /// Plain int with no flag, so it is always sent and is 0 unless set.
        /// </summary>
        public int Hinwladeliste { get; set; }
    }

    /// <summary>Where a package number stands; Dokekvkdokumentart 1 is a delivery note.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class KollonummerInfo
    {
        [XmlElement(IsNullable = true)]
        public string Firmaid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Dokid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Kollonr { get; set; }
        public int Dokekvkdokumentart { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Kollonummern
    {
        [XmlElement(IsNullable = true)]
        public string Kollonrid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Kollonr { get; set; }
    }

    /// <summary>A package number of a loading-list line with its booked quantity and serial number.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Kollonummerinfo : Kollonummern
    {
        public double Kollonrmenge { get; set; }
        [XmlElement(IsNullable = true)]
        public string Snid { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Packstuecknummer
    {
        [XmlElement(IsNullable = true)]
        public string Packstnrid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Artid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Stplid { get; set; }
        public long Packstnrnummer { get; set; }
        /// <summary>
        /// The control state comes back as a plain int rather than as Packstuecknummerkontrolle.
        /// Packstnrkontrolledatum has no flag, so it reads DateTime.MinValue when absent.
        /// </summary>
        public int Packstnrkontrolle { get; set; }
        public DateTime Packstnrkontrolledatum { get; set; }
    }

    /// <summary>One picking booking of a loading-list line.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class LadelistebewSaveParameters
    {
        [XmlElement(IsNullable = true)]
        public string inVklfsbewID { get; set; }
        [XmlElement(IsNullable = true)]
        public string inVklfsstuid { get; set; }
        [XmlElement(IsNullable = true)]
        public string inStellplatzID { get; set; }
        [XmlElement(IsNullable = true)]
        public string inStellplatzIDSoll { get; set; }
        [XmlElement(IsNullable = true)]
        public string inArtikelID { get; set; }
        [XmlElement(IsNullable = true)]
        public string inSeriennummerID { get; set; }
        [XmlElement(IsNullable = true)]
        public string inKollonummerToUse { get; set; }
        [XmlElement(IsNullable = true)]
        public string inBemerkung { get; set; }
        [XmlElement(IsNullable = true)]
        public string inGebindetypID { get; set; }
        /// <summary>
        /// Unlike the fields below, this double has no Specified flag and is always sent, 0 by
        /// default.
        /// </summary>
        public double inVklfsladelistenpaketnr { get; set; }
        /// <summary>
        /// With inMengeSpecified false the quantity is not written even if set; for example,
        /// inMenge = 5 with the flag left false sends no quantity element.
        /// </summary>
        public decimal inMenge { get; set; }
        [XmlIgnore]
        public bool inMengeSpecified { get; set; }
        /// <summary>
        /// inUseKollonummern and inWertBewnumoption1 follow the same rule, so each needs its flag
        /// set to true for its value to reach the service.
        /// </summary>
        public int inUseKollonummern { get; set; }
        [XmlIgnore]
        public bool inUseKollonummernSpecified { get; set; }
        public decimal inWertBewnumoption1 { get; set; }
        [XmlIgnore]
        public bool inWertBewnumoption1Specified { get; set; }
    }

    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Packstuecknummerkontrolle
    {
        /// <summary>
        /// This is the only member, so the enum's zero default has no name. XmlSerializer writes
        /// enums by member name and throws on an undefined value, so a sent control must be
        /// Kontrolliert.
        /// </summary>
        Kontrolliert = 1,
    }
}
