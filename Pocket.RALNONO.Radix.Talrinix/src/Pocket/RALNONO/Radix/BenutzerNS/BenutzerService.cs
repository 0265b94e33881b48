/*
 * Sends the Benutzer service's calls as SOAP requests over HTTP. Each method packs its in
 * parameters into an array for Invoke, then unpacks the answer array into its return value and out
 * parameters. Callers reach it through BenutzerProxy.Try, which turns any thrown exception into a
 * failed ServiceResult. All five methods return that ServiceResult, whose ResultOK and error texts
 * the caller checks.
 */
namespace Pocket.RALNONO.Radix.BenutzerNS
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the Benutzer service (document/literal, wrapped). Common.Init sets Url to
    /// &lt;WebService&gt;/BenutzerService.svc. The answer holds the result first, then the out
    /// parameters in their declaration order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_IBenutzerService", Namespace = "http://tempuri.org/")]
    public class BenutzerService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The first argument is the SOAP action. Together with the request and response
        /// namespaces, it has to match the service's contract.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IBenutzerService/GetBenutzer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetBenutzer([XmlElement(IsNullable = true)] string inUserCode, [XmlElement(IsNullable = true)] out Benutzer outBenutzer)
        {
            // Invoke finds the method's metadata by this name string, so renaming the C# method
            // means changing the string too. The array has to follow the order of the in
            // parameters in the signature.
            object[] results = this.Invoke("GetBenutzer", new object[] { inUserCode });
            // A nil user element in the answer leaves outBenutzer null.
            outBenutzer = ((Benutzer)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IBenutzerService/GetServerDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetServerDate(out DateTime outDatum, [XmlIgnore] out bool outDatumSpecified)
        {
            object[] results = this.Invoke("GetServerDate", new object[] { });
            outDatum = ((DateTime)(results[1]));
            // When outDatumSpecified is false, the answer held no date element, and outDatum
            // carries no value from the server.
            outDatumSpecified = ((bool)(results[2]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IBenutzerService/CreateProtokollEintrag", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateProtokollEintrag([XmlElement(IsNullable = true)] UserContext inUserContext, [XmlElement(IsNullable = true)] string inTyp, [XmlElement(IsNullable = true)] string inQuelle, [XmlElement(IsNullable = true)] string inText)
        {
            // Only a ServiceResult comes back, so whether the entry was written is read from its
            // ResultOK.
            object[] results = this.Invoke("CreateProtokollEintrag", new object[] { inUserContext, inTyp, inQuelle, inText });
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IBenutzerService/getRadixEinstellungstring", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult getRadixEinstellungstring([XmlElement(IsNullable = true)] string inFirmaid, [XmlElement(IsNullable = true)] string inBereich, [XmlElement(IsNullable = true)] string inLabel, [XmlElement(IsNullable = true)] out Radixeinstellung outEinstellung)
        {
            // outEinstellung is null when the service sends nil; otherwise callers read the text
            // from its Value.
            object[] results = this.Invoke("getRadixEinstellungstring", new object[] { inFirmaid, inBereich, inLabel });
            outEinstellung = ((Radixeinstellung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IBenutzerService/getValueFromConfiguration", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult getValueFromConfiguration([XmlElement(IsNullable = true)] string inKey, [XmlElement(IsNullable = true)] out string outValue)
        {
            // The value comes back as a plain string, null when the service sends nil.
            object[] results = this.Invoke("getValueFromConfiguration", new object[] { inKey });
            outValue = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }
}
