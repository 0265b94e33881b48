/*
 * Stammdaten contracts that the Lager client reads and writes, such as the Artikel inside
 * Stellplatzsumme and the Seriennummer from GetSeriennummerLastIn. They use the same XML namespace
 * as the Lager types, which lets XmlSerializer nest them in Lager messages. Like those, they are
 * bare property bags whose wire shape comes only from their attributes. IsNullable members become
 * nil elements, and value members without a Specified partner are always written.
 */
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.StammdatenNS
{
    /// <summary>
    /// Data contracts of the Stammdaten service, with the members the program uses.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikel
    {
        [XmlElement(IsNullable = true)]
        public string Artid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Artkode { get; set; }
        [XmlElement(IsNullable = true)]
        public string Artbezeichnung { get; set; }
        [XmlElement(IsNullable = true)]
        public string Artsuchtext { get; set; }
        [XmlElement(IsNullable = true)]
        public string Firmaid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Koaid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Koeid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Massid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Masskode { get; set; }
        /// <summary>1 = the article is kept by serial number.</summary>
        public int Artseriennummer { get; set; }
        /// <summary>
        /// Each entry carries its own Sprid. A nil array reads back as null and an empty wrapper as
        /// a zero-length array, so both cases need handling.
        /// </summary>
        [XmlArray(IsNullable = true)]
        public Artikeltexte[] Artikeltexte { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikeltexte
    {
        [XmlElement(IsNullable = true)]
        public string Sprid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Arttxttextnohtml { get; set; }
        [XmlElement(IsNullable = true)]
        public string Artbezeichnungnohtml { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Seriennummer
    {
        [XmlElement(IsNullable = true)]
        public string Snid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Snseriennummer { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class SeriennummerFilter
    {
        /// <summary>
        /// XmlSerializer takes element names from the property names, so these go out as inArtid,
        /// inDepotid and so on, prefix included. Renaming a property changes its name on the wire.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string inArtid { get; set; }
        [XmlElement(IsNullable = true)]
        public string inDepotid { get; set; }
        [XmlElement(IsNullable = true)]
        public string inStplid { get; set; }
        [XmlElement(IsNullable = true)]
        public string inSeriennummer { get; set; }
        /// <summary>
        /// Each of the three bools goes out only when its Specified partner is true. inVerfuegbar =
        /// false with its flag true sends false, while the same value with the flag false sends no
        /// element.
        /// </summary>
        public bool inSortierungLautFifoWennStplid { get; set; }
        [XmlIgnore]
        public bool inSortierungLautFifoWennStplidSpecified { get; set; }
        public bool inVerfuegbar { get; set; }
        [XmlIgnore]
        public bool inVerfuegbarSpecified { get; set; }
        public bool inKollonrOffenerLadelisteberuecksichtigen { get; set; }
        [XmlIgnore]
        public bool inKollonrOffenerLadelisteberuecksichtigenSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Artikelmasseinheiten
    {
        [XmlElement(IsNullable = true)]
        public string Massid { get; set; }
        /// <summary>
        /// A double with no Specified flag, so an absent weight and a real 0 read the same.
        /// </summary>
        public double Artmassgewichtnetto { get; set; }
    }

    /// <summary>The program only asks for the main unit, type 5.</summary>
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Masseinheitentyp
    {
        /// <summary>
        /// XmlSerializer writes the name, so the 5 matters only for casts in C#. No member has the
        /// value 0, so an unassigned field of this type cannot be serialized and XmlSerializer
        /// throws.
        /// </summary>
        Hauptmasseinheit = 5,
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Gebindetyp
    {
        [XmlElement(IsNullable = true)]
        public string Gebtypid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Gebtypkode { get; set; }
    }

    /// <summary>
    /// Kostenart and Kostenebene each pair an ID with a code; Koaid and Koeid have the same names
    /// as the members of Artikel.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Kostenart
    {
        [XmlElement(IsNullable = true)]
        public string Koaid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Koakode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Kostenebene
    {
        [XmlElement(IsNullable = true)]
        public string Koeid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Koekode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Lieferant
    {
        [XmlElement(IsNullable = true)]
        public string Liefid { get; set; }
        [XmlElement(IsNullable = true)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// A long with no Specified flag, always written; a missing element reads as 0.
        /// </summary>
        public long Lieferantnummer { get; set; }
    }
}
