/*
 * Every method builds its argument array in parameter order, with each Specified flag right after
 * its value, and calls Invoke with its own method name. It casts results[0] to the VerkaufNS
 * ServiceResult and, if there is an out parameter, results[1] to its type. Calls block until the
 * answer arrives, and transport errors or SOAP faults are thrown to the caller. Five operations
 * take a UserContext, and AusliefernLadeliste returns TalrinixNS positions, so this client depends
 * on types from both namespaces.
 */
namespace Pocket.RALNONO.Radix.VerkaufNS
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the Verkauf service (document/literal, wrapped). Common.Init sets Url to
    /// &lt;WebService&gt;/VerkaufService.svc. The answer holds the result first, then the out
    /// parameters in their declaration order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_IVerkaufService", Namespace = "http://tempuri.org/")]
    public class Verkauf : SoapHttpClientProtocol
    {
        /// <summary>
        /// Two value inputs carry flags. inLieferscheinDrucken = true with its flag false sends no
        /// print choice at all, and inAnzahl is written only when inAnzahlSpecified is true.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/AusliefernLadeliste", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult AusliefernLadeliste([XmlElement(IsNullable = true)] string inVklfsID, bool inLieferscheinDrucken, [XmlIgnore] bool inLieferscheinDruckenSpecified, int inAnzahl, [XmlIgnore] bool inAnzahlSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext, [XmlArray(IsNullable = true)] out Talrinix.TalrinixNS.VkLadelistePosition[] outLadelistebewWithStuecklistenfaktorError)
        {
            object[] results = this.Invoke("AusliefernLadeliste", new object[] { inVklfsID, inLieferscheinDrucken, inLieferscheinDruckenSpecified, inAnzahl, inAnzahlSpecified, inUserContext });
            // The out list reuses TalrinixNS.VkLadelistePosition; it is null when the answer's
            // element is nil and empty when the list has no entries.
            outLadelistebewWithStuecklistenfaktorError = ((Talrinix.TalrinixNS.VkLadelistePosition[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/GetDokHinweise", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetDokHinweise([XmlElement(IsNullable = true)] HinweisFilter inFilter, [XmlArray(IsNullable = true)] out string[] outHinweise)
        {
            // Sends the whole HinweisFilter as one element and answers plain strings;
            // Hinwladeliste inside the filter is always sent.
            object[] results = this.Invoke("GetDokHinweise", new object[] { inFilter });
            outHinweise = ((string[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/GetKollonummerInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetKollonummerInfo([XmlElement(IsNullable = true)] string inKollonr, [XmlElement(IsNullable = true)] string inSprid, [XmlArray(IsNullable = true)] out KollonummerInfo[] outList)
        {
            // Answers an array, so one package number can map to several KollonummerInfo entries;
            // inSprid is passed through unchanged.
            object[] results = this.Invoke("GetKollonummerInfo", new object[] { inKollonr, inSprid });
            outList = ((KollonummerInfo[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/GetLadelisteBewegungKollonummerinfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetLadelisteBewegungKollonummerinfo([XmlElement(IsNullable = true)] string inVklfsbewID, [XmlElement(IsNullable = true)] string inVklfsstuid, int inPalette, [XmlIgnore] bool inPaletteSpecified, [XmlArray(IsNullable = true)] out Kollonummerinfo[] outList)
        {
            // inPalette goes out only when inPaletteSpecified is true, and the answer list uses
            // Kollonummerinfo, not the differently cased KollonummerInfo.
            object[] results = this.Invoke("GetLadelisteBewegungKollonummerinfo", new object[] { inVklfsbewID, inVklfsstuid, inPalette, inPaletteSpecified });
            outList = ((Kollonummerinfo[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/GetLadelisteKollonummer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetLadelisteKollonummer([XmlElement(IsNullable = true)] string inVklfsID, [XmlElement(IsNullable = true)] string inVklfsbewID, int inPalette, [XmlIgnore] bool inPaletteSpecified, [XmlElement(IsNullable = true)] out Kollonummerinfo outKollonummerinfo)
        {
            // Takes inVklfsID in place of the list call's inVklfsstuid and answers a single
            // Kollonummerinfo, which may be null.
            object[] results = this.Invoke("GetLadelisteKollonummer", new object[] { inVklfsID, inVklfsbewID, inPalette, inPaletteSpecified });
            outKollonummerinfo = ((Kollonummerinfo)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/GetPackstuecknummerList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetPackstuecknummerList(long inPackstnrnummer, [XmlIgnore] bool inPackstnrnummerSpecified, [XmlElement(IsNullable = true)] string inFirmaid, [XmlArray(IsNullable = true)] out Packstuecknummer[] outList)
        {
            // The long and its flag precede inFirmaid, so the array keeps that order; with the
            // flag false no package number is sent.
            object[] results = this.Invoke("GetPackstuecknummerList", new object[] { inPackstnrnummer, inPackstnrnummerSpecified, inFirmaid });
            outList = ((Packstuecknummer[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/ReorganizationTourbewegungenOfAufbewids", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult ReorganizationTourbewegungenOfAufbewids([XmlElement(IsNullable = true)] string inTourkode, [XmlArray(IsNullable = true)] string[] inAufbewids, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // No out value, so only results[0] is read. A null inAufbewids goes out as a nil array
            // element, and an empty one as an element with no items.
            object[] results = this.Invoke("ReorganizationTourbewegungenOfAufbewids", new object[] { inTourkode, inAufbewids, inUserContext });
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/SetKollonummerToPalette", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetKollonummerToPalette([XmlElement(IsNullable = true)] string inKollonr, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // Sends only the package number and the user; the ServiceResult is the whole answer.
            object[] results = this.Invoke("SetKollonummerToPalette", new object[] { inKollonr, inUserContext });
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/SetLadelistebewFuerKommissionierung", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetLadelistebewFuerKommissionierung([XmlElement(IsNullable = true)] LadelistebewSaveParameters inParameter, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // The parameters object is sent whole; the object's own Specified flags decide which
            // of its decimal and int members are written, not anything here.
            object[] results = this.Invoke("SetLadelistebewFuerKommissionierung", new object[] { inParameter, inUserContext });
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IVerkaufService/SetPackstuecknummerKontrolle", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetPackstuecknummerKontrolle([XmlElement(IsNullable = true)] string inPackstnrid, Packstuecknummerkontrolle inKontrolle, [XmlIgnore] bool inKontrolleSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // inKontrolle is written by name only when inKontrolleSpecified is true, and then it
            // must be Packstuecknummerkontrolle.Kontrolliert, the enum's only member.
            object[] results = this.Invoke("SetPackstuecknummerKontrolle", new object[] { inPackstnrid, inKontrolle, inKontrolleSpecified, inUserContext });
            return ((ServiceResult)(results[0]));
        }
    }
}
