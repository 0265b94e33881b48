/*
 * Calls a remote SOAP service over HTTP that looks up configuration values, depots, storage
 * templates and storage locations, with their sums and bill-of-material quantities. Each operation
 * has three members: a blocking method and a Begin/End pair for asynchronous use. Each member
 * packs its input arguments into an object array in declaration order and passes it, with the
 * operation's name, to Invoke or BeginInvoke of the SoapHttpClientProtocol base. The base builds
 * the request from the attributes on the blocking method. Replies come back as an object array
 * whose slot 0 holds the return value and slot 1 the out value, if the operation has one. All
 * calls share the endpoint Url and the other settings held by the base instance.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Diagnostics;
    
    
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sets only the default endpoint address. Url can be reassigned on the instance at any
        /// time, and each later call goes to whatever Url holds when that call is made.
        /// </summary>
        public TalrinixService() {
            this.Url = "http://webdev.example/WCF/RALNONO.Radix.Talrinix/TalrinixService.svc";
        }
        /// <summary>
        /// The SOAP action, the request and response namespaces and the Literal/Wrapped style must
        /// match the service's contract exactly. Wrapped style sends the parameters as child
        /// elements of one element named after the operation. A mismatch in any of these strings
        /// makes the call fail on the service side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetICWebconfigEinstellung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetICWebconfigEinstellung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string label, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Radixeinstellung einstellung) {
            // Invoke finds this method's serialization settings by the name passed here, so the
            // string must stay equal to the C# method name. The array holds only the in
            // parameters, in signature order, because they are mapped by position. Invoke blocks
            // until the reply arrives. It throws a SoapException for a SOAP fault or a
            // WebException for a transport failure.
            object[] results = this.Invoke("GetICWebconfigEinstellung", new object[] {
                        label});
            // The out value comes from slot 1 of the reply. A nil element arrives as null, which
            // the cast passes through without error, so callers must check einstellung for null
            // even when a ServiceResult is present.
            einstellung = ((Radixeinstellung)(results[1]));
            // Slot 0 is the operation's return value. Because the return is marked IsNullable, a
            // nil reply element also arrives here as null.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking and returns at once. The out parameter is absent
        /// because its value exists only after the reply has arrived; it is read through
        /// EndGetICWebconfigEinstellung. asyncState is carried unchanged in the returned
        /// IAsyncResult for the callback's use.
        /// </summary>
        public System.IAsyncResult BeginGetICWebconfigEinstellung(string label, System.AsyncCallback callback, object asyncState) {
            // The argument array must match the one in the blocking method, since both are
            // serialized against that method's attributes, found by the same operation name.
            return this.BeginInvoke("GetICWebconfigEinstellung", new object[] {
                        label}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginGetICWebconfigEinstellung. EndInvoke
        /// waits if the call is still running and rethrows any fault or transport error the call
        /// hit, so errors surface here rather than in Begin.
        /// </summary>
        public ServiceResult EndGetICWebconfigEinstellung(System.IAsyncResult asyncResult, out Radixeinstellung einstellung) {
            object[] results = this.EndInvoke(asyncResult);
            // The slots mirror the blocking method: 0 holds the ServiceResult and 1 the
            // Radixeinstellung, which may be null.
            einstellung = ((Radixeinstellung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Unlike most operations here, this one has no ServiceResult: the Depot array is the
        /// return value itself. The XmlArrayItem namespace tells the serializer to read the Depot
        /// item elements from the data contract namespace, not from the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetDepotAusKonfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
        public Depot[] GetDepotAusKonfig([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArt) {
            // inArt is the only request value. A null inArt is still written, as a nil element,
            // because of IsNullable.
            object[] results = this.Invoke("GetDepotAusKonfig", new object[] {
                        inArt});
            // With no out parameter, the reply array has a single slot. A nil array element
            // arrives as null rather than as an empty array, so code that loops over the result
            // needs a null check.
            return ((Depot[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetDepotAusKonfig. The Depot array is only available from
        /// EndGetDepotAusKonfig.
        /// </summary>
        public System.IAsyncResult BeginGetDepotAusKonfig(string inArt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepotAusKonfig", new object[] {
                        inArt}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns slot 0 directly as the Depot array; as in the blocking form, it may be null.
        /// </summary>
        public Depot[] EndGetDepotAusKonfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Depot[])(results[0]));
        }
        
        /// <summary>
        /// Same shape as GetICWebconfigEinstellung: a ServiceResult plus one object out value, here
        /// a Lagerschablone chosen by inArt.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetLagerschabloneAusKonfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetLagerschabloneAusKonfig([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArt, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerschablone oLagerschablone) {
            // The operation name and the single argument must match the blocking method's name and
            // signature.
            object[] results = this.Invoke("GetLagerschabloneAusKonfig", new object[] {
                        inArt});
            // oLagerschablone is null when the reply carries a nil element for it.
            oLagerschablone = ((Lagerschablone)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetLagerschabloneAusKonfig. The Lagerschablone is read only in
        /// EndGetLagerschabloneAusKonfig.
        /// </summary>
        public System.IAsyncResult BeginGetLagerschabloneAusKonfig(string inArt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLagerschabloneAusKonfig", new object[] {
                        inArt}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetLagerschabloneAusKonfig. Errors from the call are
        /// rethrown here.
        /// </summary>
        public ServiceResult EndGetLagerschabloneAusKonfig(System.IAsyncResult asyncResult, out Lagerschablone oLagerschablone) {
            object[] results = this.EndInvoke(asyncResult);
            oLagerschablone = ((Lagerschablone)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes a document id and returns a plain string as its out value, so slot 1 is cast to
        /// string rather than to a data type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetGegenkontrolleVersandetikettierung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetGegenkontrolleVersandetikettierung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dokid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string zusatzfeldWert) {
            object[] results = this.Invoke("GetGegenkontrolleVersandetikettierung", new object[] {
                        dokid});
            // A nil reply element gives null here, while an empty element gives an empty string,
            // so callers can tell the two apart.
            zusatzfeldWert = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetGegenkontrolleVersandetikettierung. The string result is available only
        /// through the matching End call.
        /// </summary>
        public System.IAsyncResult BeginGetGegenkontrolleVersandetikettierung(string dokid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGegenkontrolleVersandetikettierung", new object[] {
                        dokid}, callback, asyncState);
        }
        
        /// <summary>
        /// The string out value is read from slot 1 of the completed call; it may be null.
        /// </summary>
        public ServiceResult EndGetGegenkontrolleVersandetikettierung(System.IAsyncResult asyncResult, out string zusatzfeldWert) {
            object[] results = this.EndInvoke(asyncResult);
            zusatzfeldWert = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// inGesperrteIgnorierenSpecified is marked XmlIgnore, so it never appears as an element of
        /// its own. Following the XmlSerializer Specified convention, it only decides whether
        /// inGesperrteIgnorieren is written. When it is false, the flag is left out of the request
        /// entirely, so the service sees it as absent rather than false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzKode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, bool inGesperrteIgnorieren, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inGesperrteIgnorierenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // The array needs all five entries in signature order, the Specified flag included,
            // even though at most four elements are written. Example: calling with
            // inGesperrteIgnorieren true and inGesperrteIgnorierenSpecified false writes only
            // inStellplatzKode, inDepotID and inUsercontext, and drops the true value. A null
            // inUsercontext is still written, as a nil element.
            object[] results = this.Invoke("GetStellplatz", new object[] {
                        inStellplatzKode,
                        inDepotID,
                        inGesperrteIgnorieren,
                        inGesperrteIgnorierenSpecified,
                        inUsercontext});
            // outStellplatz is null when the reply holds a nil element for it; check it together
            // with the ServiceResult.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes both booleans in the same order as the blocking method, so the Specified rule
        /// applies to asynchronous calls as well.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatz(string inStellplatzKode, string inDepotID, bool inGesperrteIgnorieren, bool inGesperrteIgnorierenSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatz", new object[] {
                        inStellplatzKode,
                        inDepotID,
                        inGesperrteIgnorieren,
                        inGesperrteIgnorierenSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetStellplatz. Slot 0 is the ServiceResult and slot 1
        /// the Stellplatz.
        /// </summary>
        public ServiceResult EndGetStellplatz(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Has no optional flag, so every argument is written to the request, and null ones go as
        /// nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzFuerEntnahme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzFuerEntnahme([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzKode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerschabloneID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // Four values in signature order: code, depot id, template id and user context.
            object[] results = this.Invoke("GetStellplatzFuerEntnahme", new object[] {
                        inStellplatzKode,
                        inDepotID,
                        inLagerschabloneID,
                        inUsercontext});
            // The Stellplatz from slot 1 may be null and needs a check before use.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplatzFuerEntnahme, with the same four arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzFuerEntnahme(string inStellplatzKode, string inDepotID, string inLagerschabloneID, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzFuerEntnahme", new object[] {
                        inStellplatzKode,
                        inDepotID,
                        inLagerschabloneID,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetStellplatzFuerEntnahme. Any fault raised during the call is rethrown here.
        /// </summary>
        public ServiceResult EndGetStellplatzFuerEntnahme(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Looks a location up by a single id instead of code and depot, with the same
        /// flag/Specified pairing as GetStellplatz.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzFromID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzFromID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, bool inGesperrteIgnorieren, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inGesperrteIgnorierenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // Example: with inGesperrteIgnorierenSpecified true, three elements are written (id,
            // flag and user context); with it false, only the id and the user context go out. The
            // array still carries all four entries.
            object[] results = this.Invoke("GetStellplatzFromID", new object[] {
                        inStellplatzID,
                        inGesperrteIgnorieren,
                        inGesperrteIgnorierenSpecified,
                        inUsercontext});
            // Slot 1 holds the Stellplatz, which may be null.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The booleans must keep this order, value first and Specified second, to line up with the
        /// blocking method's signature.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzFromID(string inStellplatzID, bool inGesperrteIgnorieren, bool inGesperrteIgnorierenSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzFromID", new object[] {
                        inStellplatzID,
                        inGesperrteIgnorieren,
                        inGesperrteIgnorierenSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetStellplatzFromID. Slot 0 is the ServiceResult and
        /// slot 1 the Stellplatz.
        /// </summary>
        public ServiceResult EndGetStellplatzFromID(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The action is split into two literals joined with +. C# joins them into one constant,
        /// and the joined text must still equal the contract's action for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplaetzeDiesesArtikelsMitOffenenKa" +
            "rtonen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplaetzeDiesesArtikelsMitOffenenKartonen([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inKunID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")] out Stellplatz[] outList) {
            // Two request values, article id then customer id, in signature order.
            object[] results = this.Invoke("GetStellplaetzeDiesesArtikelsMitOffenenKartonen", new object[] {
                        inArtID,
                        inKunID});
            // The out value is an array whose items are read from the Interface data contract
            // namespace. A nil array arrives as null, not as an empty array.
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplaetzeDiesesArtikelsMitOffenenKartonen. The array is read only in
        /// the End call.
        /// </summary>
        public System.IAsyncResult BeginGetStellplaetzeDiesesArtikelsMitOffenenKartonen(string inArtID, string inKunID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplaetzeDiesesArtikelsMitOffenenKartonen", new object[] {
                        inArtID,
                        inKunID}, callback, asyncState);
        }
        
        /// <summary>
        /// Slot 1 holds the Stellplatz array, which may be null.
        /// </summary>
        public ServiceResult EndGetStellplaetzeDiesesArtikelsMitOffenenKartonen(System.IAsyncResult asyncResult, out Stellplatz[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes three ids, article, location code and depot, and returns one Stellplatz through
        /// the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzLeerenOderMitDiesenArtikel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzLeerenOderMitDiesenArtikel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzKode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // The argument order must match the signature exactly: inArtID comes first here,
            // unlike the lookups that start with the location code.
            object[] results = this.Invoke("GetStellplatzLeerenOderMitDiesenArtikel", new object[] {
                        inArtID,
                        inStellplatzKode,
                        inDepotID});
            // outStellplatz may be null when the reply carries a nil element.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplatzLeerenOderMitDiesenArtikel, with its three ids in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzLeerenOderMitDiesenArtikel(string inArtID, string inStellplatzKode, string inDepotID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzLeerenOderMitDiesenArtikel", new object[] {
                        inArtID,
                        inStellplatzKode,
                        inDepotID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from the matching Begin call; errors from the call are rethrown
        /// here.
        /// </summary>
        public ServiceResult EndGetStellplatzLeerenOderMitDiesenArtikel(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes only an article id and returns one Stellplatz through the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzFirstInVomArtikel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzFirstInVomArtikel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // inArtikelID is the only request value, written as a nil element when null.
            object[] results = this.Invoke("GetStellplatzFirstInVomArtikel", new object[] {
                        inArtikelID});
            // The Stellplatz in slot 1 may be null.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplatzFirstInVomArtikel.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzFirstInVomArtikel(string inArtikelID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzFirstInVomArtikel", new object[] {
                        inArtikelID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetStellplatzFirstInVomArtikel. Slot 0 is the ServiceResult and slot 1 the
        /// Stellplatz.
        /// </summary>
        public ServiceResult EndGetStellplatzFirstInVomArtikel(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Three ids (location, article and inSNID) select a single Stellplatzsumme, returned as an
        /// object rather than a list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzsumme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzsumme([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatzsumme outStellplatzsumme) {
            // All three strings are always written; null ones go as nil elements.
            object[] results = this.Invoke("GetStellplatzsumme", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inSNID});
            // outStellplatzsumme may be null when the reply holds a nil element.
            outStellplatzsumme = ((Stellplatzsumme)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplatzsumme, with the same three ids in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzsumme(string inStellplatzID, string inArtikelID, string inSNID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzsumme", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inSNID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetStellplatzsumme. Slot 1 holds the Stellplatzsumme.
        /// </summary>
        public ServiceResult EndGetStellplatzsumme(System.IAsyncResult asyncResult, out Stellplatzsumme outStellplatzsumme) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatzsumme = ((Stellplatzsumme)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Returns a list instead of the single sum of GetStellplatzsumme. inVerfuegbar is an int
        /// paired with inVerfuegbarSpecified, so an omitted value can be told apart from zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzsummedetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzsummedetail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, int inVerfuegbar, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inVerfuegbarSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")] out Stellplatzsumme[] outList) {
            // Example: inVerfuegbar 0 with inVerfuegbarSpecified true writes an inVerfuegbar
            // element holding 0. With the flag false, no inVerfuegbar element is written, and the
            // 0 in the array is ignored.
            object[] results = this.Invoke("GetStellplatzsummedetail", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inSNID,
                        inVerfuegbar,
                        inVerfuegbarSpecified});
            // Slot 1 holds the Stellplatzsumme array, with items in the Interface namespace. A nil
            // array arrives as null.
            outList = ((Stellplatzsumme[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes the int and its Specified flag in the same order as the blocking method.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzsummedetail(string inStellplatzID, string inArtikelID, string inSNID, int inVerfuegbar, bool inVerfuegbarSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzsummedetail", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inSNID,
                        inVerfuegbar,
                        inVerfuegbarSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetStellplatzsummedetail; any fault from the call is rethrown here.
        /// </summary>
        public ServiceResult EndGetStellplatzsummedetail(System.IAsyncResult asyncResult, out Stellplatzsumme[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Stellplatzsumme[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Despite the detail in its name, this returns a single Stellplatzsumme through outData,
        /// not an array. inStellplatzIDUngleich is passed to the service like any other id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzsummedetailFuerUmlagerungBox" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzsummedetailFuerUmlagerungBox([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzIDUngleich, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatzsumme outData) {
            // Depot id, excluded location id and article id, in signature order.
            object[] results = this.Invoke("GetStellplatzsummedetailFuerUmlagerungBox", new object[] {
                        inDepotID,
                        inStellplatzIDUngleich,
                        inArtikelID});
            // outData may be null when the reply carries a nil element.
            outData = ((Stellplatzsumme)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplatzsummedetailFuerUmlagerungBox.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzsummedetailFuerUmlagerungBox(string inDepotID, string inStellplatzIDUngleich, string inArtikelID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzsummedetailFuerUmlagerungBox", new object[] {
                        inDepotID,
                        inStellplatzIDUngleich,
                        inArtikelID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from the matching Begin call. Slot 1 holds the single
        /// Stellplatzsumme.
        /// </summary>
        public ServiceResult EndGetStellplatzsummedetailFuerUmlagerungBox(System.IAsyncResult asyncResult, out Stellplatzsumme outData) {
            object[] results = this.EndInvoke(asyncResult);
            outData = ((Stellplatzsumme)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Has two optional booleans, each followed by its own XmlIgnore Specified flag. Each flag
        /// independently decides whether its value is written to the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetProduktionsstuecklistenArtikelmenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetProduktionsstuecklistenArtikelmenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inProdid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, bool inNurNichtAufProduktionsstellplatz, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inNurNichtAufProduktionsstellplatzSpecified, bool inNurVerfuegbare, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inNurVerfuegbareSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out Stuecklistenartikelstellplatzmenge[] outList) {
            // Seven entries in signature order. Example: ("p", "a", "s", true, true, false, false)
            // writes inProdid, inArtid, inStellplatzID and
            // inNurNichtAufProduktionsstellplatz=true. inNurVerfuegbare is omitted because its
            // Specified flag is false.
            object[] results = this.Invoke("GetProduktionsstuecklistenArtikelmenge", new object[] {
                        inProdid,
                        inArtid,
                        inStellplatzID,
                        inNurNichtAufProduktionsstellplatz,
                        inNurNichtAufProduktionsstellplatzSpecified,
                        inNurVerfuegbare,
                        inNurVerfuegbareSpecified});
            // The list items belong to the Talrinix data contract namespace, unlike the Interface
            // namespace used for the Stellplatz and Stellplatzsumme arrays. Changing the
            // XmlArrayItem namespace would make the items deserialize as missing.
            outList = ((Stuecklistenartikelstellplatzmenge[])(results[1]));
            // Slot 0 holds the ServiceResult; the list in slot 1 may be null.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Keeps each value directly before its Specified flag, matching the blocking method.
        /// Swapping them would pair the wrong flag with a value.
        /// </summary>
        public System.IAsyncResult BeginGetProduktionsstuecklistenArtikelmenge(string inProdid, string inArtid, string inStellplatzID, bool inNurNichtAufProduktionsstellplatz, bool inNurNichtAufProduktionsstellplatzSpecified, bool inNurVerfuegbare, bool inNurVerfuegbareSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProduktionsstuecklistenArtikelmenge", new object[] {
                        inProdid,
                        inArtid,
                        inStellplatzID,
                        inNurNichtAufProduktionsstellplatz,
                        inNurNichtAufProduktionsstellplatzSpecified,
                        inNurVerfuegbare,
                        inNurVerfuegbareSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetProduktionsstuecklistenArtikelmenge. Slot 1 holds the list and slot 0 the
        /// ServiceResult.
        /// </summary>
        public ServiceResult EndGetProduktionsstuecklistenArtikelmenge(System.IAsyncResult asyncResult, out Stuecklistenartikelstellplatzmenge[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Stuecklistenartikelstellplatzmenge[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Has no out parameter, so the ServiceResult is the only data this operation returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzOK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzOK([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext) {
            // Four values in signature order; a null inUsercontext is still written, as a nil
            // element.
            object[] results = this.Invoke("GetStellplatzOK", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inSNID,
                        inUsercontext});
            // The reply array has only slot 0 here, because there is no out value to unpack.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetStellplatzOK, with the same four arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzOK(string inStellplatzID, string inArtikelID, string inSNID, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzOK", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inSNID,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetStellplatzOK. A fault raised during the call is
        /// rethrown here rather than encoded in the result.
        /// </summary>
        public ServiceResult EndGetStellplatzOK(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
    }
}
