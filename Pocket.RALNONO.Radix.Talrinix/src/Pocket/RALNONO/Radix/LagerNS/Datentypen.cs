/*
 * Data contracts of the Lager service: plain property bags that XmlSerializer writes into and
 * reads from SOAP messages. They all share one XML namespace with the StammdatenNS contracts,
 * which is why Artikel can sit inside Stellplatzsumme. Reference members marked IsNullable are
 * written as nil elements when null, not dropped. Value members without a ...Specified partner are
 * always written. Those with one are written only when the flag is true.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.LagerNS
{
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
        /// XmlSerializer writes this value only when DepotsummejestellplatzSpecified is true, and
        /// it sets the flag to true when it reads the element. After a call, 0 with the flag false
        /// means the answer had no such element, not a count of zero.
        /// </summary>
        public int Depotsummejestellplatz { get; set; }
        [XmlIgnore]
        public bool DepotsummejestellplatzSpecified { get; set; }
        /// <summary>
        /// No Specified flag, so false is always written and a missing element also reads as false.
        /// </summary>
        public bool Inaktiv { get; set; }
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
        public string StplPalettenart { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Stellplatzsumme
    {
        public double Menge { get; set; }
        /// <summary>
        /// A nil element leaves Artikel null, while Menge, having no flag, reads as 0 both when
        /// absent and when really zero.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public StammdatenNS.Artikel Artikel { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class StellplatzlisteFilter
    {
        [XmlElement(IsNullable = true)]
        public string Stplid { get; set; }
        /// <summary>
        /// Setting a value alone sends nothing. Verfuegbar = 1 with VerfuegbarSpecified left false
        /// yields a filter without that element, so each value here needs its flag set too.
        /// </summary>
        public int Verfuegbar { get; set; }
        [XmlIgnore]
        public bool VerfuegbarSpecified { get; set; }
        public bool NegativeBeruecksichtigen { get; set; }
        [XmlIgnore]
        public bool NegativeBeruecksichtigenSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Lagerbewegung
    {
        [XmlElement(IsNullable = true)]
        public string Lagerid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Artid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Stplid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Snid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Snseriennummer { get; set; }
        public int Lagerbewposition { get; set; }
        /// <summary>
        /// A double, while the booking calls take their quantity as decimal, so passing this value
        /// on needs an explicit cast. Like Lagerbewposition it is always written and reads as 0
        /// when absent.
        /// </summary>
        public double Lagerbewmenge { get; set; }
    }

    /// <summary>A stock document with its movements.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Lager
    {
        [XmlElement(IsNullable = true)]
        public string Lagerid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Lagerjahrnummer { get; set; }
        /// <summary>
        /// Items sit inside a wrapper element. A null array goes out as a nil wrapper and comes
        /// back as null, while an empty wrapper reads as a zero-length array.
        /// </summary>
        [XmlArray(IsNullable = true)]
        public Lagerbewegung[] Lagerbewegungen { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikellagermenge
    {
        public double Menge { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikelstellplatzdaten
    {
        public double Artdepstplmindestbestand { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikeldepotdaten
    {
        [XmlElement(IsNullable = true)]
        public Depot Depot { get; set; }
        [XmlElement(IsNullable = true)]
        public Stellplatz Stellplatz { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class ArtikeldepotdatenFilter
    {
        [XmlElement(IsNullable = true)]
        public string Artid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Depotid { get; set; }
        /// <summary>
        /// NurErsteneintrag = true goes out only if NurErsteneintragSpecified is set to true as
        /// well.
        /// </summary>
        public bool NurErsteneintrag { get; set; }
        [XmlIgnore]
        public bool NurErsteneintragSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Umlagerungsauftrag
    {
        [XmlElement(IsNullable = true)]
        public string Umlagaufid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Quellstplid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Quelldepotid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Zielstplid { get; set; }
        /// <summary>
        /// Neither int has a Specified flag, so an element missing from the answer reads as 0, the
        /// same as a real 0.
        /// </summary>
        public int Umlagauferledigt { get; set; }
        public int Umlagaufprioritaet { get; set; }
    }

    /// <summary>The same contract type as TalrinixNS.KontrolleVerfuegbarkeit.</summary>
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum KontrolleVerfuegbarkeit
    {
        /// <summary>
        /// XmlSerializer writes the member name, not its number, so renaming a member changes the
        /// XML text. An answer holding a name not listed here makes deserialization fail.
        /// </summary>
        Automatisch,
        Ja,
        Nein,
    }

    /// <summary>The same contract type as TalrinixNS.Stellplatzstatus.</summary>
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Stellplatzstatus
    {
        /// <summary>
        /// Also written by name. All is the first member and so the value of
        /// default(Stellplatzstatus).
        /// </summary>
        All,
        Verfuegbar,
        Gesperrt,
        Inaktiv,
    }
}
