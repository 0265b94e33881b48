/*
 * Sends the Einkauf service's calls as SOAP requests. Each method passes its in parameters to
 * Invoke and takes the ServiceResult and out values from the answer array. The calls list
 * BestellungKopf heads and BestellungBewegungen lines, read an EKLieferschein and its positions,
 * and create EKLfs records from an order id and an order-line id. Callers go through
 * EinkaufProxy.Try, which turns any thrown exception into a failed ServiceResult. They pass a
 * UserContext of this namespace, which Common.ConvertUserContext can build from another service's
 * context.
 */
namespace Pocket.RALNONO.Radix.EinkaufNS
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the Einkauf service (document/literal, wrapped). Common.Init sets Url to
    /// &lt;WebService&gt;/EinkaufService.svc. The answer holds the result first, then the out
    /// parameters in their declaration order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_IEinkaufService", Namespace = "http://tempuri.org/")]
    public class EinkaufService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/GetBestellungen", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetBestellungen([XmlElement(IsNullable = true)] BestellungenParameter inParameter, [XmlArray(IsNullable = true)] out BestellungKopf[] outList)
        {
            // Invoke looks the method up by this name, so the string and the C# method name must
            // stay equal. A null inParameter goes out as nil, and a nil list comes back as null.
            object[] results = this.Invoke("GetBestellungen", new object[] { inParameter });
            outList = ((BestellungKopf[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/GetBestellungBewegungen", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetBestellungBewegungen([XmlElement(IsNullable = true)] string inBestellungID, [XmlArray(IsNullable = true)] out BestellungBewegungen[] outList)
        {
            // A null id goes out as a nil element. The lines come back in the answer's array
            // order, or as null on nil.
            object[] results = this.Invoke("GetBestellungBewegungen", new object[] { inBestellungID });
            outList = ((BestellungBewegungen[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/GetEKLieferscheinByNummerAndDatum", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetEKLieferscheinByNummerAndDatum([XmlElement(IsNullable = true)] string inLiefid, [XmlElement(IsNullable = true)] string inNummer, DateTime inDatum, [XmlIgnore] bool inDatumSpecified, [XmlElement(IsNullable = true)] out EKLieferschein outEKLieferschein)
        {
            // inDatumSpecified travels in the array like any parameter but is not sent itself;
            // while it is false, the date is left out of the request.
            object[] results = this.Invoke("GetEKLieferscheinByNummerAndDatum", new object[] { inLiefid, inNummer, inDatum, inDatumSpecified });
            outEKLieferschein = ((EKLieferschein)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/GetEKLieferschein", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetEKLieferschein([XmlElement(IsNullable = true)] EKLieferscheinfilter inFilter, [XmlElement(IsNullable = true)] out EKLieferschein outEKLieferschein)
        {
            // Unlike the lookup by number and date, this call takes all its criteria in one filter
            // object, whose sprid and lesenpositionen go along with eklfsid.
            object[] results = this.Invoke("GetEKLieferschein", new object[] { inFilter });
            outEKLieferschein = ((EKLieferschein)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/CreateEKLfsFromBest", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateEKLfsFromBest([XmlElement(IsNullable = true)] UserContext inUserContext, DateTime inDatum, [XmlIgnore] bool inDatumSpecified, [XmlElement(IsNullable = true)] string inNummer, [XmlElement(IsNullable = true)] string inBemerkung, [XmlElement(IsNullable = true)] string inText, [XmlElement(IsNullable = true)] string inBestellungID, bool inDrucken, [XmlIgnore] bool inDruckenSpecified, [XmlElement(IsNullable = true)] out string outEklfsID)
        {
            // The signature has ten parameters but the array has nine, because the out id is not
            // sent. inDatumSpecified and inDruckenSpecified decide whether inDatum and inDrucken
            // are written.
            object[] results = this.Invoke("CreateEKLfsFromBest", new object[] { inUserContext, inDatum, inDatumSpecified, inNummer, inBemerkung, inText, inBestellungID, inDrucken, inDruckenSpecified });
            outEklfsID = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// String arguments such as inSeriennummer, inLagerID and inStellplatzID may be null and
        /// then go out as nil elements.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/CreateEKLfsBewFromBestBew", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateEKLfsBewFromBestBew([XmlElement(IsNullable = true)] UserContext inUserContext, [XmlElement(IsNullable = true)] string inEklfsID, [XmlElement(IsNullable = true)] string inBestellbewegungID, [XmlElement(IsNullable = true)] string inSeriennummer, [XmlElement(IsNullable = true)] string inBemerkung, double inMenge, [XmlIgnore] bool inMengeSpecified, [XmlElement(IsNullable = true)] string inLagerID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] out string outEklfsbewID)
        {
            // With inMengeSpecified false, the quantity is left out whatever inMenge holds. While
            // the flag is true, an unset inMenge is sent as a real quantity of 0.
            object[] results = this.Invoke("CreateEKLfsBewFromBestBew", new object[] { inUserContext, inEklfsID, inBestellbewegungID, inSeriennummer, inBemerkung, inMenge, inMengeSpecified, inLagerID, inStellplatzID });
            outEklfsbewID = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IEinkaufService/GetEKLieferscheinBewByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetEKLieferscheinBewByID([XmlElement(IsNullable = true)] string inEklfsbewID, [XmlElement(IsNullable = true)] out EKLieferscheinPosition outPosition)
        {
            // outPosition is null when the answer carries nil, and its Seriennummern array can be
            // null as well.
            object[] results = this.Invoke("GetEKLieferscheinBewByID", new object[] { inEklfsbewID });
            outPosition = ((EKLieferscheinPosition)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }
}
