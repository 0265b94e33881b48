/*
 * Data types of the Einkauf service: order heads and their lines, the filter for listing orders,
 * and delivery notes with their lines and serial numbers. XmlSerializer maps each public property
 * to an element of the same name in the data-contract namespace. Names and their case, such as
 * eklfsid and sprid, therefore have to stay as the contract spells them. Value-type properties
 * without a Specified partner are always sent; those with one are left out unless the flag is
 * true.
 */
using System;
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.EinkaufNS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class BestellungKopf
    {
        [XmlElement(IsNullable = true)]
        public string ID { get; set; }
        [XmlElement(IsNullable = true)]
        public string Dokument { get; set; }
        [XmlElement(IsNullable = true)]
        public string FirmaID { get; set; }
        [XmlElement(IsNullable = true)]
        public string Liefid { get; set; }
        /// <summary>
        /// An int here, while GetEKLieferscheinByNummerAndDatum takes the number as a string, so a
        /// caller has to convert one into the other.
        /// </summary>
        public int Nummer { get; set; }
        /// <summary>
        /// A date missing from the answer leaves DateTime.MinValue.
        /// </summary>
        public DateTime Datum { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class BestellungBewegungen
    {
        [XmlElement(IsNullable = true)]
        public string ID { get; set; }
        [XmlElement(IsNullable = true)]
        public string ArtID { get; set; }
        [XmlElement(IsNullable = true)]
        public string Masseinheit { get; set; }
        public double Menge { get; set; }
        public double MengeErfasst { get; set; }
        public DateTime Sortierdatum { get; set; }
        /// <summary>
        /// Typed from StammdatenNS, so the serial-number type of that namespace is reused here
        /// instead of a copy in EinkaufNS.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public StammdatenNS.Seriennummer Seriennummer_Vorschlag { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class BestellungenParameter
    {
        [XmlElement(IsNullable = true)]
        public string LiefID { get; set; }
        public Bestellungerledigt BestErledigt { get; set; }
        /// <summary>
        /// While false, the request carries no BestErledigt element at all.
        /// </summary>
        [XmlIgnore]
        public bool BestErledigtSpecified { get; set; }
    }

    /// <summary>How the done-flag of the orders is compared; EQL asks for open orders.</summary>
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Bestellungerledigt
    {
        /// <summary>
        /// Serialized by its name, so EQL goes over the wire as the text "EQL", and renaming the
        /// member changes what the service receives.
        /// </summary>
        EQL,
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class EKLieferschein
    {
        [XmlElement(IsNullable = true)]
        public string EklfsID { get; set; }
        [XmlElement(IsNullable = true)]
        public string DokID { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class EKLieferscheinfilter
    {
        [XmlElement(IsNullable = true)]
        public string eklfsid { get; set; }
        [XmlElement(IsNullable = true)]
        public string sprid { get; set; }
        public bool lesenpositionen { get; set; }
        /// <summary>
        /// lesenpositionen reaches the service only when this flag is true; otherwise the element
        /// is omitted.
        /// </summary>
        [XmlIgnore]
        public bool lesenpositionenSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class EKLieferscheinPosition
    {
        [XmlElement(IsNullable = true)]
        public string ArtID { get; set; }
        [XmlElement(IsNullable = true)]
        public string Eklfsbewzeilentextnohtml { get; set; }
        public double Menge { get; set; }
        /// <summary>
        /// Null rather than an empty array when the service sends nil, so check for null before
        /// looping.
        /// </summary>
        [XmlArray(IsNullable = true)]
        public EKLieferscheinPositionSeriennummer[] Seriennummern { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class EKLieferscheinPositionSeriennummer
    {
        [XmlElement(IsNullable = true)]
        public string Seriennummer { get; set; }
        public double Menge { get; set; }
        public double MengeErfasst { get; set; }
    }
}
