/*
 * Data types the Benutzer service returns, each with one string property, read from elements in
 * the service's data-contract namespace.
 */
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.BenutzerNS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Benutzer
    {
        /// <summary>
        /// A null Name travels as an explicit nil element, not as a missing one.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Name { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Radixeinstellung
    {
        [XmlElement(IsNullable = true)]
        public string Value { get; set; }
    }
}
