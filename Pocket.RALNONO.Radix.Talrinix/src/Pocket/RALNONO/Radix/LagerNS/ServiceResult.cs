/*
 * Outcome and user types shared by every Lager operation. ServiceResult carries a call's outcome
 * and error texts, Errormessage one such text, and UserContext the user code that the changing
 * calls send. Each implements a program-wide interface so code outside LagerNS can read them the
 * same way.
 */
using System.Xml.Serialization;

namespace Pocket.RALNONO.Radix.LagerNS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class ServiceResult : IServiceResult
    {
        [XmlArray(IsNullable = true)]
        public Errormessage[] Errormessage { get; set; }
        [XmlElement(IsNullable = true)]
        public string ExceptionStacktrace { get; set; }
        [XmlElement(IsNullable = true)]
        public string Exceptionmessage { get; set; }
        /// <summary>
        /// No Specified flag, so it is always written. A new ServiceResult reads as failed until
        /// ResultOK is set.
        /// </summary>
        public bool ResultOK { get; set; }

        /// <summary>The same array as Errormessage, seen through the interface.</summary>
        [XmlIgnore]
        public IErrormessage[] ErrorMessage
        {
            // Array covariance hands back the same array, and null stays null. Storing an item
            // that is not an Errormessage through this view throws ArrayTypeMismatchException.
            get { return this.Errormessage; }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class Errormessage : IErrormessage
    {
        [XmlElement(IsNullable = true)]
        public string Language { get; set; }
        [XmlElement(IsNullable = true)]
        public string Message { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public class UserContext : IUserContext
    {
        [XmlElement(IsNullable = true)]
        public string UserCode { get; set; }
    }
}
