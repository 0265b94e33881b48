/*
 * Wraps a remote SOAP service so callers can use it like local methods. Each operation comes in up
 * to three forms: a blocking call, plus a Begin/End pair for the asynchronous pattern. All forms
 * go through the Invoke, BeginInvoke and EndInvoke methods inherited from SoapHttpClientProtocol.
 * A call packs its inputs into an object array in parameter order, and XmlSerializer writes them
 * as a wrapped, literal document message. The reply comes back as an object array: slot 0 holds
 * the ServiceResult, and slot 1 holds the single out value when there is one. Every call shares
 * the inherited client state, such as endpoint URL, timeout and credentials.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS
{
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;
 
 
public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    /// <summary>
    /// The first attribute argument becomes the SOAPAction header. Wrapped style puts all
    /// parameters inside one element named after the operation. Literal use means the XmlElement
    /// and XmlArray attributes on each parameter fix the exact XML shape. IsNullable=true on the
    /// return value and the string parameters makes a null travel as an element marked nil instead
    /// of being dropped, so the service can tell null from absent.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetEtiketteListe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetEtiketteListe([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inJobprmaufruf, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inJobprmwert2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out Etikette[] outList) {
        // Invoke blocks until the HTTP reply arrives, and a fault reply surfaces as an exception,
        // so outList stays unassigned in that case. The name string must equal this method's name,
        // because the base class finds the SOAP attributes for the message through it. Renaming
        // the method without changing the string breaks both this call and the matching Begin
        // call.
        object[] results = this.Invoke("GetEtiketteListe", new object[] {
                    inJobprmaufruf,
                    inJobprmwert2});
        // Slot 0 holds the return value and slot 1 the first out parameter, matching the order in
        // the signature. The direct cast gives null when the reply marked the list nil, and throws
        // InvalidCastException if the slot holds another type.
        outList = ((Etikette[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Starts the same operation without blocking and returns at once. The callback runs when the
    /// reply or an error is ready, and asyncState rides along on the returned IAsyncResult. The
    /// argument order must match the synchronous overload, because the message layout comes from
    /// its attributes.
    /// </summary>
    public System.IAsyncResult BeginGetEtiketteListe(string inJobprmaufruf, string inJobprmwert2, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetEtiketteListe", new object[] {
                    inJobprmaufruf,
                    inJobprmwert2}, callback, asyncState);
    }
    
    /// <summary>
    /// Needs the IAsyncResult returned by BeginGetEtiketteListe. It waits if the call is still
    /// running and rethrows any error the call hit, then unpacks the same two slots as the blocking
    /// version.
    /// </summary>
    public ServiceResult EndGetEtiketteListe(System.IAsyncResult asyncResult, out Etikette[] outList) {
        object[] results = this.EndInvoke(asyncResult);
        outList = ((Etikette[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Each of inEilauftrag and inUmlagaufdurchfuehren is paired with a Specified flag marked
    /// XmlIgnore. By the XmlSerializer Specified convention, the int element is written only when
    /// its flag is true. For example, inEilauftrag 0 with inEilauftragSpecified true sends an
    /// explicit 0, while 1 with the flag false sends nothing for that element.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateUmlagerungsauftrag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult CreateUmlagerungsauftrag([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Quelle, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, int inEilauftrag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inEilauftragSpecified, int inUmlagaufdurchfuehren, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inUmlagaufdurchfuehrenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string outUmlagaufid) {
        // The Specified flags still go into the array, because the array must hold one entry per
        // non-out parameter in signature order; leaving them out would shift inUserContext into
        // the wrong position.
        object[] results = this.Invoke("CreateUmlagerungsauftrag", new object[] {
                    inStellplatzID_Quelle,
                    inStellplatzID_Ziel,
                    inEilauftrag,
                    inEilauftragSpecified,
                    inUmlagaufdurchfuehren,
                    inUmlagaufdurchfuehrenSpecified,
                    inUserContext});
        // The id the service assigns comes back in slot 1. It is null when the reply element is
        // nil, so read it together with the ServiceResult from slot 0 rather than on its own.
        outUmlagaufid = ((string)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start of CreateUmlagerungsauftrag. It takes the same seven inputs in the same
    /// order, including both Specified flags, followed by the callback and state object.
    /// </summary>
    public System.IAsyncResult BeginCreateUmlagerungsauftrag(string inStellplatzID_Quelle, string inStellplatzID_Ziel, int inEilauftrag, bool inEilauftragSpecified, int inUmlagaufdurchfuehren, bool inUmlagaufdurchfuehrenSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("CreateUmlagerungsauftrag", new object[] {
                    inStellplatzID_Quelle,
                    inStellplatzID_Ziel,
                    inEilauftrag,
                    inEilauftragSpecified,
                    inUmlagaufdurchfuehren,
                    inUmlagaufdurchfuehrenSpecified,
                    inUserContext}, callback, asyncState);
    }
    
    /// <summary>
    /// Finishes a call begun with BeginCreateUmlagerungsauftrag, rethrowing any error from it, and
    /// reads the new id from slot 1 exactly as the blocking call does.
    /// </summary>
    public ServiceResult EndCreateUmlagerungsauftrag(System.IAsyncResult asyncResult, out string outUmlagaufid) {
        object[] results = this.EndInvoke(asyncResult);
        outUmlagaufid = ((string)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Here inEilauftrag is the only optional value with a Specified flag. inUmlagaufid,
    /// inStellplatzID_Ziel and inUserContext are nullable elements and are sent as nil when null,
    /// not omitted.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/UpdateUmlagerungsauftrag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult UpdateUmlagerungsauftrag([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inUmlagaufid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, int inEilauftrag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inEilauftragSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext) {
        // The array holds five entries because this operation has no out parameters; its order
        // mirrors the signature.
        object[] results = this.Invoke("UpdateUmlagerungsauftrag", new object[] {
                    inUmlagaufid,
                    inStellplatzID_Ziel,
                    inEilauftrag,
                    inEilauftragSpecified,
                    inUserContext});
        // With no out values, the reply array only needs slot 0 to be read.
        return ((ServiceResult)(results[0]));
    }
    
    public System.IAsyncResult BeginUpdateUmlagerungsauftrag(string inUmlagaufid, string inStellplatzID_Ziel, int inEilauftrag, bool inEilauftragSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("UpdateUmlagerungsauftrag", new object[] {
                    inUmlagaufid,
                    inStellplatzID_Ziel,
                    inEilauftrag,
                    inEilauftragSpecified,
                    inUserContext}, callback, asyncState);
    }
    
    /// <summary>
    /// Even with no out values, EndUpdateUmlagerungsauftrag should be called with the Begin result,
    /// because that is where errors from the asynchronous call are raised and where the
    /// ServiceResult is returned.
    /// </summary>
    public ServiceResult EndUpdateUmlagerungsauftrag(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// arbscheinMenge is a double with its own Specified flag. For example, 12.5 with
    /// arbscheinMengeSpecified true is written to the request, while 12.5 with the flag false
    /// leaves the quantity element out entirely.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetProduktionKunden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetProduktionKunden([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string arbschID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prodID, double arbscheinMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool arbscheinMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out ProduktionKunden prodKunden) {
        // Both ids and the quantity pair travel in signature order; a null arbschID or prodID is
        // sent as a nil element.
        object[] results = this.Invoke("GetProduktionKunden", new object[] {
                    arbschID,
                    prodID,
                    arbscheinMenge,
                    arbscheinMengeSpecified});
        // The out value is a single ProduktionKunden object rather than an array, and it is null
        // when the reply marks it nil.
        prodKunden = ((ProduktionKunden)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Non-blocking start; the quantity and its Specified flag are passed the same way as in the
    /// blocking call.
    /// </summary>
    public System.IAsyncResult BeginGetProduktionKunden(string arbschID, string prodID, double arbscheinMenge, bool arbscheinMengeSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetProduktionKunden", new object[] {
                    arbschID,
                    prodID,
                    arbscheinMenge,
                    arbscheinMengeSpecified}, callback, asyncState);
    }
    
    /// <summary>
    /// Unpacks the ProduktionKunden result from slot 1 after the asynchronous call completes, or
    /// rethrows its error.
    /// </summary>
    public ServiceResult EndGetProduktionKunden(System.IAsyncResult asyncResult, out ProduktionKunden prodKunden) {
        object[] results = this.EndInvoke(asyncResult);
        prodKunden = ((ProduktionKunden)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Sends two nullable ids and expects one GewichtMessung object back as the out value.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetGewichtFromGewichtsermittlung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetGewichtFromGewichtsermittlung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prodID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out GewichtMessung messung) {
        // A SOAP fault or transport error thrown here leaves messung unassigned, so callers must
        // handle the exception before using it.
        object[] results = this.Invoke("GetGewichtFromGewichtsermittlung", new object[] {
                    prodID,
                    artID});
        // A nil reply element gives a null messung, so check for null before reading its members.
        messung = ((GewichtMessung)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Starts the weight lookup asynchronously with the same two ids.
    /// </summary>
    public System.IAsyncResult BeginGetGewichtFromGewichtsermittlung(string prodID, string artID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetGewichtFromGewichtsermittlung", new object[] {
                    prodID,
                    artID}, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the weight lookup and yields the measurement from slot 1, or rethrows the call's
    /// error.
    /// </summary>
    public ServiceResult EndGetGewichtFromGewichtsermittlung(System.IAsyncResult asyncResult, out GewichtMessung messung) {
        object[] results = this.EndInvoke(asyncResult);
        messung = ((GewichtMessung)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Both ids are nullable strings, and the text comes back as a single nullable string out
    /// value.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArtikelNumBezText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetArtikelNumBezText([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kunID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string artNumBezText) {
        // The array order artID then kunID must match the signature, because the wrapped element
        // lists them in that order.
        object[] results = this.Invoke("GetArtikelNumBezText", new object[] {
                    artID,
                    kunID});
        // artNumBezText is null when the reply element is nil, which is distinct from an empty
        // string sent by the service.
        artNumBezText = ((string)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous form taking the same two ids, callback and state.
    /// </summary>
    public System.IAsyncResult BeginGetArtikelNumBezText(string artID, string kunID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetArtikelNumBezText", new object[] {
                    artID,
                    kunID}, callback, asyncState);
    }
    
    /// <summary>
    /// Reads the text from slot 1 once the asynchronous call ends, or rethrows its error.
    /// </summary>
    public ServiceResult EndGetArtikelNumBezText(System.IAsyncResult asyncResult, out string artNumBezText) {
        object[] results = this.EndInvoke(asyncResult);
        artNumBezText = ((string)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Takes one composite parameter object instead of separate scalars. XmlSerializer writes that
    /// object's public members as child elements, so the shape of ArbeitsscheinVerpackteMengeParam
    /// decides the request XML.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetArbeitsscheinVerpackteMenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult SetArbeitsscheinVerpackteMenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ArbeitsscheinVerpackteMengeParam inParam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
        // Only the parameter object and user context are sent; the reply carries nothing but the
        // ServiceResult.
        object[] results = this.Invoke("SetArbeitsscheinVerpackteMenge", new object[] {
                    inParam,
                    userContext});
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start; inParam and userContext are passed through unchanged in the same order.
    /// </summary>
    public System.IAsyncResult BeginSetArbeitsscheinVerpackteMenge(ArbeitsscheinVerpackteMengeParam inParam, UserContext userContext, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetArbeitsscheinVerpackteMenge", new object[] {
                    inParam,
                    userContext}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the ServiceResult and surfaces any error from the asynchronous call.
    /// </summary>
    public ServiceResult EndSetArbeitsscheinVerpackteMenge(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// The grafDefIDs items use the serialization-arrays namespace for plain string lists. The
    /// returned bytes are typed base64Binary, so they travel as base64 text and the serializer
    /// decodes them back into a byte array before grafikdaten receives them.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetFirstArtikelGrafikdata", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetFirstArtikelGrafikdata([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] grafDefIDs, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] out byte[] grafikdaten) {
        // A null grafDefIDs array is sent as a nil element, because of IsNullable on XmlArray,
        // rather than as an empty list.
        object[] results = this.Invoke("GetFirstArtikelGrafikdata", new object[] {
                    artID,
                    grafDefIDs});
        // grafikdaten is null when the reply element is nil; otherwise it holds the already
        // decoded bytes.
        grafikdaten = ((byte[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Starts the image lookup asynchronously with the same id and string array.
    /// </summary>
    public System.IAsyncResult BeginGetFirstArtikelGrafikdata(string artID, string[] grafDefIDs, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetFirstArtikelGrafikdata", new object[] {
                    artID,
                    grafDefIDs}, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the image lookup, returning the decoded bytes through grafikdaten, or rethrows the
    /// call's error.
    /// </summary>
    public ServiceResult EndGetFirstArtikelGrafikdata(System.IAsyncResult asyncResult, out byte[] grafikdaten) {
        object[] results = this.EndInvoke(asyncResult);
        grafikdaten = ((byte[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// referenzgewicht is sent only when referenzgewichtSpecified is true. For example, passing 0.0
    /// with the flag false leaves the weight element out instead of sending zero.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetArbeitsscheinReferenzGewicht", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult SetArbeitsscheinReferenzGewicht([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string arbschID, double referenzgewicht, [System.Xml.Serialization.XmlIgnoreAttribute()] bool referenzgewichtSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
        // The double and its flag occupy positions two and three of the array, matching their
        // positions in the signature.
        object[] results = this.Invoke("SetArbeitsscheinReferenzGewicht", new object[] {
                    arbschID,
                    referenzgewicht,
                    referenzgewichtSpecified,
                    userContext});
        // No out values, so only the ServiceResult from slot 0 is returned.
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous form; the weight, its Specified flag and the user context keep the blocking
    /// call's order.
    /// </summary>
    public System.IAsyncResult BeginSetArbeitsscheinReferenzGewicht(string arbschID, double referenzgewicht, bool referenzgewichtSpecified, UserContext userContext, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetArbeitsscheinReferenzGewicht", new object[] {
                    arbschID,
                    referenzgewicht,
                    referenzgewichtSpecified,
                    userContext}, callback, asyncState);
    }
    
    /// <summary>
    /// Call this with the Begin result to get the ServiceResult and any error raised by the call.
    /// </summary>
    public ServiceResult EndSetArbeitsscheinReferenzGewicht(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// One nullable id goes in, and an array of ProduktionForExportProses comes back; its items are
    /// read in the data-contract namespace named in the attribute.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetProduktionForExportProses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetProduktionForExportProses([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prodID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out ProduktionForExportProses[] outList) {
        // The single-element array still wraps prodID, because Invoke always takes the inputs as
        // an array.
        object[] results = this.Invoke("GetProduktionForExportProses", new object[] {
                    prodID});
        // Null when the reply marks the list nil; otherwise an array that may be empty.
        outList = ((ProduktionForExportProses[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Starts the export lookup asynchronously for one prodID.
    /// </summary>
    public System.IAsyncResult BeginGetProduktionForExportProses(string prodID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetProduktionForExportProses", new object[] {
                    prodID}, callback, asyncState);
    }
    
    /// <summary>
    /// Unpacks the export rows from slot 1 after completion, or rethrows the call's error.
    /// </summary>
    public ServiceResult EndGetProduktionForExportProses(System.IAsyncResult asyncResult, out ProduktionForExportProses[] outList) {
        object[] results = this.EndInvoke(asyncResult);
        outList = ((ProduktionForExportProses[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Sends the whole LogUpdate array in one request. Each item is written in the data-contract
    /// namespace, and a null array goes out as nil rather than as an empty list.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/InsertLogUpdates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult InsertLogUpdates([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] LogUpdate[] logUpdates, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
        // Both the array and the user context are passed by reference to the serializer, which
        // writes them when the request is sent.
        object[] results = this.Invoke("InsertLogUpdates", new object[] {
                    logUpdates,
                    userContext});
        // No out values, so the reply yields only the ServiceResult.
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start for sending the log batch with its user context.
    /// </summary>
    public System.IAsyncResult BeginInsertLogUpdates(LogUpdate[] logUpdates, UserContext userContext, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("InsertLogUpdates", new object[] {
                    logUpdates,
                    userContext}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the ServiceResult of the batch insert and rethrows any error from the asynchronous
    /// call.
    /// </summary>
    public ServiceResult EndInsertLogUpdates(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// A string array goes in, using the plain-array namespace for its items, and an ArtikelUnterSN
    /// array comes back in the data-contract namespace. The two parameters use different item
    /// namespaces, so each attribute must match what the service expects.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArtikelUnterSNData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetArtikelUnterSNData([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] artIDs, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out ArtikelUnterSN[] outList) {
        // artIDs is the only input and fills the single array slot.
        object[] results = this.Invoke("GetArtikelUnterSNData", new object[] {
                    artIDs});
        // The result list is null when the reply marks it nil.
        outList = ((ArtikelUnterSN[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Starts the lookup asynchronously with the same id array.
    /// </summary>
    public System.IAsyncResult BeginGetArtikelUnterSNData(string[] artIDs, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetArtikelUnterSNData", new object[] {
                    artIDs}, callback, asyncState);
    }
    
    /// <summary>
    /// Reads the ArtikelUnterSN array from slot 1 after the call completes, or rethrows its error.
    /// </summary>
    public ServiceResult EndGetArtikelUnterSNData(System.IAsyncResult asyncResult, out ArtikelUnterSN[] outList) {
        object[] results = this.EndInvoke(asyncResult);
        outList = ((ArtikelUnterSN[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// A filter object goes in as one nullable element, its public members becoming child elements,
    /// and a data-contract array comes back.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetProsesPruefboardData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetProsesPruefboardData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ProsesPruefboardFilter filter, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out ProsesPruefboardData[] outList) {
        // The whole filter occupies one slot; a null filter is sent as nil.
        object[] results = this.Invoke("GetProsesPruefboardData", new object[] {
                    filter});
        // A null outList means the reply marked the list nil, which differs from an empty result
        // array.
        outList = ((ProsesPruefboardData[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start with the same filter object.
    /// </summary>
    public System.IAsyncResult BeginGetProsesPruefboardData(ProsesPruefboardFilter filter, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetProsesPruefboardData", new object[] {
                    filter}, callback, asyncState);
    }
    
    /// <summary>
    /// Unpacks the filtered rows from slot 1 after completion, or rethrows the call's error.
    /// </summary>
    public ServiceResult EndGetProsesPruefboardData(System.IAsyncResult asyncResult, out ProsesPruefboardData[] outList) {
        object[] results = this.EndInvoke(asyncResult);
        outList = ((ProsesPruefboardData[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Same filter-in, array-out shape as GetProsesPruefboardData, but with its own filter and
    /// result types.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetProsesGestarteteAuftraege", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult GetProsesGestarteteAuftraege([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ProsesGestarteteAuftraegeFilter filter, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out ProsesGestarteteAuftraegeData[] outList) {
        // The filter fills the only input slot.
        object[] results = this.Invoke("GetProsesGestarteteAuftraege", new object[] {
                    filter});
        // Cast to the specific result array type; a mismatched reply type throws
        // InvalidCastException here.
        outList = ((ProsesGestarteteAuftraegeData[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start with the ProsesGestarteteAuftraegeFilter.
    /// </summary>
    public System.IAsyncResult BeginGetProsesGestarteteAuftraege(ProsesGestarteteAuftraegeFilter filter, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetProsesGestarteteAuftraege", new object[] {
                    filter}, callback, asyncState);
    }
    
    /// <summary>
    /// Reads the result array from slot 1 once the asynchronous call ends, or rethrows its error.
    /// </summary>
    public ServiceResult EndGetProsesGestarteteAuftraege(System.IAsyncResult asyncResult, out ProsesGestarteteAuftraegeData[] outList) {
        object[] results = this.EndInvoke(asyncResult);
        outList = ((ProsesGestarteteAuftraegeData[])(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// verarbeitet is written only when verarbeitetSpecified is true. With the flag true, false is
    /// sent explicitly; with the flag false, nothing is sent for that element, whatever verarbeitet
    /// holds.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetProsesPruefboardDataVerarbeitet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult SetProsesPruefboardDataVerarbeitet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id, bool verarbeitet, [System.Xml.Serialization.XmlIgnoreAttribute()] bool verarbeitetSpecified) {
        // The id, the bool and its flag make up the three array slots in signature order.
        object[] results = this.Invoke("SetProsesPruefboardDataVerarbeitet", new object[] {
                    id,
                    verarbeitet,
                    verarbeitetSpecified});
        // No out values, so only the ServiceResult is read.
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start with the same id, value and Specified flag.
    /// </summary>
    public System.IAsyncResult BeginSetProsesPruefboardDataVerarbeitet(string id, bool verarbeitet, bool verarbeitetSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetProsesPruefboardDataVerarbeitet", new object[] {
                    id,
                    verarbeitet,
                    verarbeitetSpecified}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the ServiceResult and rethrows any error from the asynchronous call.
    /// </summary>
    public ServiceResult EndSetProsesPruefboardDataVerarbeitet(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Sends one UnterSN object with the user context and receives the new id as a nullable string
    /// out value.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/AddUnterSN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult AddUnterSN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UnterSN unterSN, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string untersnID) {
        // The out parameter is not in the array; the serializer reads it from the reply instead.
        object[] results = this.Invoke("AddUnterSN", new object[] {
                    unterSN,
                    userContext});
        // The id comes from slot 1 and is null when the reply marks it nil.
        untersnID = ((string)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous start taking the UnterSN object and user context.
    /// </summary>
    public System.IAsyncResult BeginAddUnterSN(UnterSN unterSN, UserContext userContext, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("AddUnterSN", new object[] {
                    unterSN,
                    userContext}, callback, asyncState);
    }
    
    /// <summary>
    /// Reads the new id from slot 1 after the call completes, or rethrows its error.
    /// </summary>
    public ServiceResult EndAddUnterSN(System.IAsyncResult asyncResult, out string untersnID) {
        object[] results = this.EndInvoke(asyncResult);
        untersnID = ((string)(results[1]));
        return ((ServiceResult)(results[0]));
    }
    
    /// <summary>
    /// valid is sent only when validSpecified is true, so to send false explicitly the caller must
    /// set the flag to true as well.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/ValidateUnterSN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ServiceResult ValidateUnterSN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, bool valid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool validSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
        // Four inputs fill the array in signature order, with the Specified flag directly after
        // its bool.
        object[] results = this.Invoke("ValidateUnterSN", new object[] {
                    untersnID,
                    valid,
                    validSpecified,
                    userContext});
        // With no out values, slot 0 alone carries the reply.
        return ((ServiceResult)(results[0]));
    }
}
}
