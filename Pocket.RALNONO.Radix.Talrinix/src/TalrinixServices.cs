/*
 * Wraps a remote SOAP service as typed client calls. Each operation puts its arguments into an
 * object array and passes that array, with the operation name, to the inherited Invoke or
 * BeginInvoke. Those methods serialize the array as a document/literal wrapped request and parse
 * the reply. Every reply comes back as an object array: slot 0 is a ServiceResult and the later
 * slots hold the out values, which each method casts back in declaration order. All eleven
 * operations come as a blocking call plus a Begin/End pair, and End must receive the IAsyncResult
 * that the matching Begin returned.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call for CreateLagerbuchungRueckbuchungWerkzeug. The attribute sets the
        /// SOAPAction, which is split over two literals joined at compile time. It also makes the
        /// request one wrapper element whose children are the non-ignored parameters.
        /// IsNullable=true sends a null string as an explicit nil element instead of dropping it.
        /// The two Specified flags are never sent themselves: under the XmlSerializer Specified
        /// pattern, false leaves inMenge or inCheckVerfuegbarkeit out of the request, so a caller
        /// supplying a quantity must also pass true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungRueckbuchungWerkzeu" +
            "g", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungRueckbuchungWerkzeug([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDokid_Prod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, decimal inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inCheckVerfuegbarkeitSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // The string must equal this method's own name, because Invoke finds the serialization
            // mapping by it. The array must list every non-out parameter in signature order,
            // Specified flags included, since values are matched by position. A SOAP fault is
            // thrown here as an exception, so the lines below run only when a reply arrives.
            object[] results = this.Invoke("CreateLagerbuchungRueckbuchungWerkzeug", new object[] {
                        inDokid_Prod,
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inDepotID_Ziel,
                        inStellplatzID_Ziel,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext});
            // Slot 1 holds the first out element of the reply, and slot 0 the return value.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            // The out value is assigned before this return because C# requires every out parameter
            // to be set before the method exits.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation without blocking and returns at once. The result is only
        /// obtained by passing the returned IAsyncResult to
        /// EndCreateLagerbuchungRueckbuchungWerkzeug, for example from inside callback. asyncState
        /// comes back unchanged as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungRueckbuchungWerkzeug(string inDokid_Prod, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            // Passing the blocking method's name lets BeginInvoke reuse that method's attributes
            // and parameter mapping, which is why this method carries no attributes of its own.
            // Renaming the blocking method without changing this string breaks both calls.
            return this.BeginInvoke("CreateLagerbuchungRueckbuchungWerkzeug", new object[] {
                        inDokid_Prod,
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inDepotID_Ziel,
                        inStellplatzID_Ziel,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginCreateLagerbuchungRueckbuchungWerkzeug. If called
        /// before the reply is in, it blocks. It rethrows any fault or transport error raised
        /// during the call.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungRueckbuchungWerkzeug(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            // Same slot layout as the blocking call: slot 1 for the Lagerbewegung, slot 0 for the
            // ServiceResult.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Same leading parameters as the Werkzeug posting, but the eighth argument is
        /// sKostenebeneID where that call takes a target depot and target Stellplatz. So eleven
        /// values go to Invoke instead of twelve. The Specified flags work the same way: inMenge is
        /// only sent when inMengeSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungRueckbuchungAusschus" +
            "s", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungRueckbuchungAusschuss([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDokid_Prod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, decimal inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sKostenebeneID, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inCheckVerfuegbarkeitSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // sKostenebeneID must stay between inStellplatzID and inCheckVerfuegbarkeit. Swapping
            // it with a neighbouring string would still compile but send each value under the
            // wrong element.
            object[] results = this.Invoke("CreateLagerbuchungRueckbuchungAusschuss", new object[] {
                        inDokid_Prod,
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        sKostenebeneID,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext});
            // As in every operation here with one out value, results[1] is the Lagerbewegung and
            // results[0] the ServiceResult.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the Ausschuss posting. The eleven arguments match the blocking
        /// method's, followed by the callback and a caller-chosen state object.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungRueckbuchungAusschuss(string inDokid_Prod, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string sKostenebeneID, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungRueckbuchungAusschuss", new object[] {
                        inDokid_Prod,
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        sKostenebeneID,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginCreateLagerbuchungRueckbuchungAusschuss.
        /// The out Lagerbewegung is filled from slot 1 only once the call has finished.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungRueckbuchungAusschuss(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Posting without a Dokid_Prod argument. The list starts at inArtikelID and otherwise
        /// matches the Werkzeug call, including source and target depot and Stellplatz. Its
        /// signature is identical to CreateLagerbuchungProduktionGranulat, so only the operation
        /// name and SOAPAction decide which server operation runs. The compiler cannot catch a call
        /// to the wrong one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungGranulatProduktion" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungGranulatProduktion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, decimal inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inCheckVerfuegbarkeitSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // Eleven values in signature order. inMengeSpecified still controls whether inMenge
            // reaches the server.
            object[] results = this.Invoke("CreateLagerbuchungGranulatProduktion", new object[] {
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inDepotID_Ziel,
                        inStellplatzID_Ziel,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext});
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Pair this with EndCreateLagerbuchungGranulatProduktion. The End methods all accept any
        /// IAsyncResult, so the types do not stop it being handed to the End method of the
        /// similarly named ProduktionGranulat operation.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungGranulatProduktion(string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungGranulatProduktion", new object[] {
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inDepotID_Ziel,
                        inStellplatzID_Ziel,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the GranulatProduktion call and returns its ServiceResult and Lagerbewegung.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungGranulatProduktion(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Same parameters, order and out value as CreateLagerbuchungGranulatProduktion. Only the
        /// operation name and SOAPAction differ, and those strings alone choose which server
        /// operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungProduktionGranulat" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungProduktionGranulat([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, decimal inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inCheckVerfuegbarkeitSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // This name differs from the one used by CreateLagerbuchungGranulatProduktion only in
            // word order. Both names exist as methods in this class, so swapping them still runs
            // without error but performs the other posting.
            object[] results = this.Invoke("CreateLagerbuchungProduktionGranulat", new object[] {
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inDepotID_Ziel,
                        inStellplatzID_Ziel,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext});
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The eleven operation arguments come first, then the callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungProduktionGranulat(string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungProduktionGranulat", new object[] {
                        inArtikelID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inDepotID_Ziel,
                        inStellplatzID_Ziel,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a ProduktionGranulat call, blocking until the reply is in if the call is still
        /// running.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungProduktionGranulat(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes only the user context and returns VkLadelisteIC entries in an out array. XmlArray
        /// with IsNullable=true lets the reply carry a nil array, which reaches the caller as null,
        /// while an empty wrapper gives an empty array, so callers should handle both. XmlArrayItem
        /// reads the items in a namespace other than the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetLadelistenOffen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetLadelistenOffen([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlArray(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
        out VkLadelisteIC[] outList) {
            // The wrapper holds a single child for inUsercontext. The parameter name is spelled
            // with a lower-case c, unlike in the Lagerbuchung calls, and the element name follows
            // the parameter name.
            object[] results = this.Invoke("GetLadelistenOffen", new object[] {
                        inUsercontext});
            // The whole array arrives in slot 1. Its length is whatever the server returned, zero
            // included.
            outList = ((VkLadelisteIC[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking only the user context besides callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetLadelistenOffen(UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLadelistenOffen", new object[] {
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the array from slot 1 of the finished call.
        /// </summary>
        public ServiceResult EndGetLadelistenOffen(System.IAsyncResult asyncResult, out VkLadelisteIC[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((VkLadelisteIC[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Fetches one VkLadelisteIC by its ID string. This call sends no user context, so the
        /// request wrapper contains inLadelisteID alone, and a null ID goes out as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetLadelistFromID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetLadelistFromID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLadelisteID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out VkLadelisteIC outLadeliste) {
            object[] results = this.Invoke("GetLadelistFromID", new object[] {
                        inLadelisteID});
            // A single object rather than an array is read from slot 1. A nil element in the reply
            // gives null here.
            outLadeliste = ((VkLadelisteIC)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form with only the ID, callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetLadelistFromID(string inLadelisteID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLadelistFromID", new object[] {
                        inLadelisteID}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the single VkLadelisteIC from slot 1 once the call has completed.
        /// </summary>
        public ServiceResult EndGetLadelistFromID(System.IAsyncResult asyncResult, out VkLadelisteIC outLadeliste) {
            object[] results = this.EndInvoke(asyncResult);
            outLadeliste = ((VkLadelisteIC)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sets a Kommissionierzustand on a Ladeliste and returns only a ServiceResult, with no out
        /// values. inKommissionierzustandSpecified must be true for the enum value to be sent. With
        /// false, the request carries no state element at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetLadelistDokzustandKommissionierung" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetLadelistDokzustandKommissionierung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLadelisteID, Kommissionierzustand inKommissionierzustand, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inKommissionierzustandSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext) {
            // Four values in signature order, with the flag directly after the enum it controls.
            object[] results = this.Invoke("SetLadelistDokzustandKommissionierung", new object[] {
                        inLadelisteID,
                        inKommissionierzustand,
                        inKommissionierzustandSpecified,
                        inUsercontext});
            // Only slot 0 is read, since the operation declares no out parameters.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The same Specified rule applies to inKommissionierzustand.
        /// </summary>
        public System.IAsyncResult BeginSetLadelistDokzustandKommissionierung(string inLadelisteID, Kommissionierzustand inKommissionierzustand, bool inKommissionierzustandSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLadelistDokzustandKommissionierung", new object[] {
                        inLadelisteID,
                        inKommissionierzustand,
                        inKommissionierzustandSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes no out parameter and returns the ServiceResult from slot 0. It still has to be
        /// called to observe faults raised during the call.
        /// </summary>
        public ServiceResult EndSetLadelistDokzustandKommissionierung(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Looks up an Arbeitsschein by an int inArbschnummer, where the other lookups use string
        /// IDs. Because an int cannot be null, inArbschnummerSpecified is the only way to leave the
        /// number out: false omits the element, and 0 with true sends a literal 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArbeitsscheinFromScan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArbeitsscheinFromScan(int inArbschnummer, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inArbschnummerSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Arbeitsschein outArbeitsschein) {
            // Number, its flag and the user context, in signature order.
            object[] results = this.Invoke("GetArbeitsscheinFromScan", new object[] {
                        inArbschnummer,
                        inArbschnummerSpecified,
                        inUsercontext});
            // The single Arbeitsschein comes from slot 1.
            outArbeitsschein = ((Arbeitsschein)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The flag must be true for the number to be sent.
        /// </summary>
        public System.IAsyncResult BeginGetArbeitsscheinFromScan(int inArbschnummer, bool inArbschnummerSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArbeitsscheinFromScan", new object[] {
                        inArbschnummer,
                        inArbschnummerSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and casts slot 1 to Arbeitsschein.
        /// </summary>
        public ServiceResult EndGetArbeitsscheinFromScan(System.IAsyncResult asyncResult, out Arbeitsschein outArbeitsschein) {
            object[] results = this.EndInvoke(asyncResult);
            outArbeitsschein = ((Arbeitsschein)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Requests Arbeitsscheinseriennummer entries for a string inArbschid and a quantity. Here
        /// inMenge is double, while the Lagerbuchung calls use decimal, so a value such as 0.1
        /// travels as the nearest double. inMengeSpecified controls whether the quantity is sent,
        /// as elsewhere.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArbeitsscheinSeriennummer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArbeitsscheinSeriennummer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlArray(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
        out Arbeitsscheinseriennummer[] outList) {
            // Four values in signature order, the quantity flag directly after inMenge.
            object[] results = this.Invoke("GetArbeitsscheinSeriennummer", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext});
            // Array in slot 1. Its items are read in the XmlArrayItem namespace, as in
            // GetLadelistenOffen.
            outList = ((Arbeitsscheinseriennummer[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same double quantity and flag.
        /// </summary>
        public System.IAsyncResult BeginGetArbeitsscheinSeriennummer(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArbeitsscheinSeriennummer", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 1 to the Arbeitsscheinseriennummer array.
        /// </summary>
        public ServiceResult EndGetArbeitsscheinSeriennummer(System.IAsyncResult asyncResult, out Arbeitsscheinseriennummer[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Arbeitsscheinseriennummer[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Searches with three strings, inProdid_Aktuell, inArtid and inStplidArbeitsschein, plus
        /// the user context, and returns an Arbeitsschein array. The SOAPAction is split mid-word
        /// across two literals that join at compile time. Any edit must keep the combined string
        /// equal to the action the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArbeitsscheinWithArtidInAndereOffen" +
            "eProduktionstueckliste", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inProdid_Aktuell, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStplidArbeitsschein, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlArray(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
        out Arbeitsschein[] outList) {
            // The long operation name must stay identical to the method name, since Invoke locates
            // the mapping by it.
            object[] results = this.Invoke("GetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste", new object[] {
                        inProdid_Aktuell,
                        inArtid,
                        inStplidArbeitsschein,
                        inUsercontext});
            // Array of Arbeitsschein from slot 1. A nil reply element gives null.
            outList = ((Arbeitsschein[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the three strings and the user context.
        /// </summary>
        public System.IAsyncResult BeginGetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste(string inProdid_Aktuell, string inArtid, string inStplidArbeitsschein, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste", new object[] {
                        inProdid_Aktuell,
                        inArtid,
                        inStplidArbeitsschein,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the Arbeitsschein array from slot 1 of the finished call.
        /// </summary>
        public ServiceResult EndGetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste(System.IAsyncResult asyncResult, out Arbeitsschein[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Arbeitsschein[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The only operation here with two out values, outList and outListMitRestmenge, both
        /// Arbeitsscheinproduktionstueckliste arrays. They are separate elements in the reply, so
        /// each can independently be null, empty or filled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArbeitsscheinProduktionstueckliste" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArbeitsscheinProduktionstueckliste([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlArray(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
        out Arbeitsscheinproduktionstueckliste[] outList, [System.Xml.Serialization.XmlArray(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
        out Arbeitsscheinproduktionstueckliste[] outListMitRestmenge) {
            // Only inArbschid and inUsercontext go into the request. Out parameters are never part
            // of the argument array.
            object[] results = this.Invoke("GetArbeitsscheinProduktionstueckliste", new object[] {
                        inArbschid,
                        inUsercontext});
            // Out values follow the return value in declaration order, so outList is slot 1.
            outList = ((Arbeitsscheinproduktionstueckliste[])(results[1]));
            // outListMitRestmenge is slot 2. Reordering the out parameters in the signature also
            // swaps which reply element lands in each, so these indexes must follow that order.
            outListMitRestmenge = ((Arbeitsscheinproduktionstueckliste[])(results[2]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form. Both out arrays are only available through the matching End call.
        /// </summary>
        public System.IAsyncResult BeginGetArbeitsscheinProduktionstueckliste(string inArbschid, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArbeitsscheinProduktionstueckliste", new object[] {
                        inArbschid,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Same slot layout as the blocking call: 0 for the result, 1 for outList, 2 for
        /// outListMitRestmenge.
        /// </summary>
        public ServiceResult EndGetArbeitsscheinProduktionstueckliste(System.IAsyncResult asyncResult, out Arbeitsscheinproduktionstueckliste[] outList, out Arbeitsscheinproduktionstueckliste[] outListMitRestmenge) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Arbeitsscheinproduktionstueckliste[])(results[1]));
            outListMitRestmenge = ((Arbeitsscheinproduktionstueckliste[])(results[2]));
            return ((ServiceResult)(results[0]));
        }
    }
}
