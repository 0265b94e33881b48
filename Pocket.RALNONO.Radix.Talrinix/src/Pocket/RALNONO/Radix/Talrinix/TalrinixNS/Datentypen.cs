/*
 * Types the Talrinix client reads from and sends to the service, several of them nested:
 * Stellplatzsumme holds a Stellplatz plus Artikel and Seriennummer from StammdatenNS, and Depot
 * carries a ServiceResult. Most classes live in the Interface data-contract namespace, but
 * VkLadelisteIC, VkLadelistePosition and Stuecklistenartikelstellplatzmenge use the Talrinix one.
 * XmlSerializer skips an element found under the wrong namespace and leaves its property at the
 * default. Value types without a Specified flag are always written and fall back to their zero
 * value when absent from an answer.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
    /// <summary>
    /// Data contracts of the Talrinix service that the proxy partials use but do not declare. Only
    /// the members the program reads or sets; value types that callers may leave out carry a
    /// Specified flag.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class UserContext : IUserContext
    {
        [XmlElement(IsNullable = true)]
        public string UserCode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Stellplatz
    {
        [XmlElement(IsNullable = true)]
        public string Stplid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Stplkode { get; set; }
        [XmlElement(IsNullable = true)]
        public string Depotid { get; set; }
        [XmlElement(IsNullable = true)]
        public string StplPalettenart { get; set; }
        /// <summary>
        /// Status and Stplstaplerstellplatz have no Specified flag, so an answer without these
        /// elements leaves each enum at its zero value. That cannot be told apart from a zero that
        /// was actually sent.
        /// </summary>
        public Stellplatzstatus Status { get; set; }
        public StaplerstellplatzArt Stplstaplerstellplatz { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Stellplatzsumme
    {
        public double Menge { get; set; }
        /// <summary>
        /// An absent Eingangsdatum deserializes as DateTime.MinValue, since no flag marks it
        /// optional.
        /// </summary>
        public DateTime Eingangsdatum { get; set; }
        [XmlElement(IsNullable = true)]
        public Stellplatz Stellplatz { get; set; }
        /// <summary>
        /// Seriennummer and Artikel use the StammdatenNS types, so objects from StammdatenService
        /// lookups and from this class are the same C# types.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public StammdatenNS.Seriennummer Seriennummer { get; set; }
        [XmlElement(IsNullable = true)]
        public StammdatenNS.Artikel Artikel { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Depot
    {
        [XmlElement(IsNullable = true)]
        public string Depotid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Depotkode { get; set; }
        [XmlElement(IsNullable = true)]
        public string Adrid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Adrbezeichnung { get; set; }
        [XmlElement(IsNullable = true)]
        public string Adrort { get; set; }
        /// <summary>
        /// XmlSerializer sets DepotsummejestellplatzSpecified to true when it reads the element. An
        /// answer without the element therefore gives 0 with the flag false, which tells absence
        /// apart from a real 0. When sending, the value is written only with the flag true.
        /// </summary>
        public int Depotsummejestellplatz { get; set; }
        [XmlIgnore]
        public bool DepotsummejestellplatzSpecified { get; set; }
        /// <summary>The result of the configuration lookup travels inside each depot.</summary>
        [XmlElement(IsNullable = true)]
        public ServiceResult Result { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Lagerbewegung
    {
        [XmlElement(IsNullable = true)]
        public string Lagerid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Lagerbewid { get; set; }
        /// <summary>
        /// Plain int with no flag, always written; it is 0 when the answer omits it.
        /// </summary>
        public int Lagerbewposition { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class VkLadelisteIC
    {
        [XmlElement(IsNullable = true)]
        public string VklfsID { get; set; }
        public int Vklfsnummer { get; set; }
        [XmlElement(IsNullable = true)]
        public string KunID { get; set; }
        [XmlElement(IsNullable = true)]
        public string KunName { get; set; }
        [XmlElement(IsNullable = true)]
        public string Tourkode { get; set; }
        /// <summary>
        /// Null when the element is nil, and zero-length when it is present but has no positions.
        /// </summary>
        [XmlArray(IsNullable = true)]
        public VkLadelistePosition[] Positionen { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class VkLadelistePosition
    {
        [XmlElement(IsNullable = true)]
        public string ID { get; set; }
        [XmlElement(IsNullable = true)]
        public string ArtID { get; set; }
        [XmlElement(IsNullable = true)]
        public string ArtKode { get; set; }
        [XmlElement(IsNullable = true)]
        public string Kartontyp { get; set; }
        [XmlElement(IsNullable = true)]
        public string Palettentyp { get; set; }
        [XmlElement(IsNullable = true)]
        public string Stplid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Stplid_Montage { get; set; }
        [XmlElement(IsNullable = true)]
        public string Stplkode { get; set; }
        [XmlElement(IsNullable = true)]
        public string Aufbewid { get; set; }
        /// <summary>
        /// Menge and MengeErfasst are independent doubles; nothing in the class keeps MengeErfasst
        /// at or below Menge.
        /// </summary>
        public double Menge { get; set; }
        public double MengeErfasst { get; set; }
        public double ArtVerpackungseinheit { get; set; }
        /// <summary>
        /// The four is_ flags are separate bools with no Specified partners, so each is always
        /// written and each defaults to false. The class does not force exactly one of them to be
        /// set.
        /// </summary>
        public bool is_Palleten { get; set; }
        public bool is_Kartone { get; set; }
        public bool is_LoseWare { get; set; }
        public bool is_Montage { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class StellplatzlisteFilter
    {
        [XmlElement(IsNullable = true)]
        public string Firmaid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Depotid { get; set; }
        /// <summary>
        /// A single string, sent as is; the class does not split or check it.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string StellplatzkodesZuIgnorieren { get; set; }
        /// <summary>
        /// Both filter values go out only when their Specified flag is true. For example,
        /// NurProduktionsstellplaetze = 1 with the flag left false sends no element, so the service
        /// receives no value for it.
        /// </summary>
        public int NurProduktionsstellplaetze { get; set; }
        [XmlIgnore]
        public bool NurProduktionsstellplaetzeSpecified { get; set; }
        public Stellplatzstatus Stellplatzstatus { get; set; }
        [XmlIgnore]
        public bool StellplatzstatusSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Radixeinstellung
    {
        /// <summary>
        /// Only the setting's value is mapped; XmlSerializer ignores any other elements of the
        /// answer.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Value { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public class Stuecklistenartikelstellplatzmenge
    {
        [XmlElement(IsNullable = true)]
        public StammdatenNS.Artikel Artikel { get; set; }
        [XmlElement(IsNullable = true)]
        public StammdatenNS.Seriennummer Seriennummer { get; set; }
        /// <summary>
        /// Artdepstplmindestbestand is a separate double from Menge; both default to 0 when absent.
        /// </summary>
        public double Menge { get; set; }
        public double Artdepstplmindestbestand { get; set; }
    }

    /// <summary>Only checked for null by the program.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Lagerschablone
    {
    }

    /// <summary>
    /// Like Lagerschablone, declares no members, so child elements are dropped and only whether the
    /// object is null carries information.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Adresse
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class VkLadeliste
    {
    }

    /// <summary>
    /// Also memberless; a present element still yields a new, empty instance.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Produktion
    {
    }
}
