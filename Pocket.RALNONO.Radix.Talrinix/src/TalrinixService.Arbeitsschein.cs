/*
 * Sends warehouse-booking, time-entry and label-printing operations to a remote SOAP service
 * through the SoapHttpClientProtocol base class, one operation per trio of methods. Each
 * synchronous method packs its in-parameters into an object array in signature order and hands it,
 * with the operation name, to Invoke. Invoke serializes them as a document/literal wrapped request
 * and returns an object array: slot 0 holds the ServiceResult and later slots hold the out values
 * in declaration order. Each Begin method starts the same request on the base class's asynchronous
 * path, and its matching End method unpacks the identical array from that IAsyncResult. Endpoint,
 * credentials and timeouts come from base-class state shared by every call here.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAP action and the namespaces of the wrapper elements, and
        /// Invoke finds this metadata by the method-name string it is given, so the string and the
        /// method name must stay equal. The XmlIgnore bools are not sent as elements of their own.
        /// XmlSerializer's Specified convention uses inMengeSpecified to decide whether inMenge is
        /// written at all. Passing inMenge = 12.5 with inMengeSpecified = false sends no quantity.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CheckArbeitsscheinStellplatzmenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CheckArbeitsscheinStellplatzmenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, out double outMengeOffen, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool outMengeOffenSpecified) {
            // The array order must match the non-out parameters of the signature, Specified flags
            // included, because the serializer maps array positions to parameters. Out parameters
            // are never part of the request. A SOAP fault or transport error surfaces as an
            // exception from Invoke, so the out assignments below run only when a response was
            // deserialized.
            object[] results = this.Invoke("CheckArbeitsscheinStellplatzmenge", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext});
            // Slot 1 holds the first out parameter, deserialized as a boxed double matching the
            // declared out type, so the cast unboxes it directly.
            outMengeOffen = ((double)(results[1]));
            // Slot 2 reports whether the response actually carried the open-quantity element.
            // Callers should test outMengeOffenSpecified before relying on outMengeOffen, because
            // a false flag means the number was not read from the response.
            outMengeOffenSpecified = ((bool)(results[2]));
            // Slot 0 is the wrapped response's return element. IsNullable on the return attribute
            // lets it arrive as null when the service sends a nil element, so callers need a null
            // check.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation without blocking the caller. BeginInvoke resolves the
        /// serialization metadata from the synchronous CheckArbeitsscheinStellplatzmenge by name,
        /// so this array must keep the exact order used there. The callback runs on completion, and
        /// asyncState is exposed unchanged through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCheckArbeitsscheinStellplatzmenge(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckArbeitsscheinStellplatzmenge", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by BeginCheckArbeitsscheinStellplatzmenge. EndInvoke
        /// waits for the response if it has not arrived and rethrows any failure from the call. The
        /// slots are then read exactly as in the synchronous version.
        /// </summary>
        public ServiceResult EndCheckArbeitsscheinStellplatzmenge(System.IAsyncResult asyncResult, out double outMengeOffen, out bool outMengeOffenSpecified) {
            // Holds the same layout as the synchronous path: return value first, then the two out
            // values.
            object[] results = this.EndInvoke(asyncResult);
            outMengeOffen = ((double)(results[1]));
            outMengeOffenSpecified = ((bool)(results[2]));
            // The cast order mirrors the synchronous method, so the two paths give identical
            // results for the same response.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Has the same request shape as CheckArbeitsscheinStellplatzmenge, but its response
        /// carries one string in place of a quantity and its Specified flag, so only slots 0 and 1
        /// are read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CheckArbeitsscheinStellplatzmengeMitText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CheckArbeitsscheinStellplatzmengeMitText([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string outMeldung) {
            // A null inArbschid or inUsercontext is written as a nil element because of
            // IsNullable, not dropped. The service therefore sees the element present but empty.
            object[] results = this.Invoke("CheckArbeitsscheinStellplatzmengeMitText", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext});
            // This is a reference cast, so a nil element in the response arrives as null in
            // outMeldung rather than causing an error.
            outMeldung = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Uses the metadata of CheckArbeitsscheinStellplatzmengeMitText, so the four values must
        /// stay in the order of the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginCheckArbeitsscheinStellplatzmengeMitText(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckArbeitsscheinStellplatzmengeMitText", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginCheckArbeitsscheinStellplatzmengeMitText. Passing an
        /// IAsyncResult from a different operation's Begin method would not yield the array layout
        /// this method unpacks.
        /// </summary>
        public ServiceResult EndCheckArbeitsscheinStellplatzmengeMitText(System.IAsyncResult asyncResult, out string outMeldung) {
            object[] results = this.EndInvoke(asyncResult);
            // outMeldung is assigned before the return value is cast, matching the synchronous
            // method.
            outMeldung = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends three string identifiers, an optional quantity and the user context, and receives
        /// one string back in outLagerid. All three leading inputs are strings, so swapping two of
        /// them in the array compiles fine but sends each value under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateArbeitsscheinLagerbuchungEingang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateArbeitsscheinLagerbuchungEingang([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSnnummer, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string outLagerid) {
            // The order must follow the signature exactly: inArbschid, inStplid, inSnnummer, then
            // the quantity with its flag, then the context.
            object[] results = this.Invoke("CreateArbeitsscheinLagerbuchungEingang", new object[] {
                        inArbschid,
                        inStplid,
                        inSnnummer,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext});
            // outLagerid can be null when the service returns a nil element, even if the
            // ServiceResult is not null.
            outLagerid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The array mirrors the synchronous method's order, since BeginInvoke serializes against
        /// that method's metadata.
        /// </summary>
        public System.IAsyncResult BeginCreateArbeitsscheinLagerbuchungEingang(string inArbschid, string inStplid, string inSnnummer, double inMenge, bool inMengeSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateArbeitsscheinLagerbuchungEingang", new object[] {
                        inArbschid,
                        inStplid,
                        inSnnummer,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// outLagerid is read from slot 1, the only out value this operation returns.
        /// </summary>
        public ServiceResult EndCreateArbeitsscheinLagerbuchungEingang(System.IAsyncResult asyncResult, out string outLagerid) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Like the Eingang booking but without the inStplid and inSnnummer inputs. The request
        /// therefore carries only the identifier, the optional quantity and the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateArbeitsscheinLagerbuchungAusgang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateArbeitsscheinLagerbuchungAusgang([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string outLagerid) {
            // With inMengeSpecified = false the quantity element is omitted, and the request holds
            // just inArbschid and inUsercontext.
            object[] results = this.Invoke("CreateArbeitsscheinLagerbuchungAusgang", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext});
            // The cast does not check for null; a nil response element yields null.
            outLagerid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Keeps the synchronous order of four values for BeginInvoke's name-based metadata lookup.
        /// </summary>
        public System.IAsyncResult BeginCreateArbeitsscheinLagerbuchungAusgang(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateArbeitsscheinLagerbuchungAusgang", new object[] {
                        inArbschid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginCreateArbeitsscheinLagerbuchungAusgang.
        /// </summary>
        public ServiceResult EndCreateArbeitsscheinLagerbuchungAusgang(System.IAsyncResult asyncResult, out string outLagerid) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Has the longest signature here: eight string identifiers, then the quantity, its flag
        /// and the context. Because eight consecutive parameters share the string type, the
        /// compiler cannot catch a swapped pair. For example, exchanging inStplid and inGegenstplid
        /// sends each value under the other element. To send a quantity of 3, set inMenge = 3 and
        /// inMengeSpecified = true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateArbeitsscheinLagerbuchungUmbuchung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateArbeitsscheinLagerbuchungUmbuchung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inProdstuid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inMassid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSnid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inGegenstplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerid, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string outLagerid) {
            // The eleven array entries must stay in exactly this order. inLagerid here is an
            // input, separate from the outLagerid returned in slot 1.
            object[] results = this.Invoke("CreateArbeitsscheinLagerbuchungUmbuchung", new object[] {
                        inArbschid,
                        inProdstuid,
                        inArtid,
                        inMassid,
                        inSnid,
                        inStplid,
                        inGegenstplid,
                        inLagerid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext});
            // Slot 1 is the only out value; it is a new string from the response, not the
            // inLagerid that was sent.
            outLagerid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Repeats the eleven values in the synchronous order, followed by the callback and state
        /// that BeginInvoke needs.
        /// </summary>
        public System.IAsyncResult BeginCreateArbeitsscheinLagerbuchungUmbuchung(string inArbschid, string inProdstuid, string inArtid, string inMassid, string inSnid, string inStplid, string inGegenstplid, string inLagerid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateArbeitsscheinLagerbuchungUmbuchung", new object[] {
                        inArbschid,
                        inProdstuid,
                        inArtid,
                        inMassid,
                        inSnid,
                        inStplid,
                        inGegenstplid,
                        inLagerid,
                        inMenge,
                        inMengeSpecified,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same two-slot array as the synchronous version.
        /// </summary>
        public ServiceResult EndCreateArbeitsscheinLagerbuchungUmbuchung(System.IAsyncResult asyncResult, out string outLagerid) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends only the identifier and the user context and declares no out parameters, so the
        /// response array is read only at slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetArbeitsscheinErledigt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetArbeitsscheinErledigt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext) {
            // A null inArbschid still produces a nil element, so the request always contains both
            // elements.
            object[] results = this.Invoke("SetArbeitsscheinErledigt", new object[] {
                        inArbschid,
                        inUsercontext});
            // The ServiceResult is the only feedback this operation gives.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The two-value array matches the synchronous signature order.
        /// </summary>
        public System.IAsyncResult BeginSetArbeitsscheinErledigt(string inArbschid, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetArbeitsscheinErledigt", new object[] {
                        inArbschid,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any fault raised while the call was running.
        /// </summary>
        public ServiceResult EndSetArbeitsscheinErledigt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends a single identifier and no UserContext, so nothing in this request carries the
        /// caller's context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/DeleteLagerbuchung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult DeleteLagerbuchung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerID) {
            // The one-element array maps to inLagerID; a null value is sent as nil.
            object[] results = this.Invoke("DeleteLagerbuchung", new object[] {
                        inLagerID});
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Carries the same single value as the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginDeleteLagerbuchung(string inLagerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLagerbuchung", new object[] {
                        inLagerID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginDeleteLagerbuchung.
        /// </summary>
        public ServiceResult EndDeleteLagerbuchung(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Differs from DeleteLagerbuchung only in the operation name and SOAP action, and the
        /// identifier is sent in the same way. The operation chosen is therefore the only thing
        /// that selects which service routine handles the identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/DeleteLagerbuchungeingang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult DeleteLagerbuchungeingang([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerID) {
            // The single element is named after inLagerID, like the other delete operation.
            object[] results = this.Invoke("DeleteLagerbuchungeingang", new object[] {
                        inLagerID});
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Uses the metadata of DeleteLagerbuchungeingang by name.
        /// </summary>
        public System.IAsyncResult BeginDeleteLagerbuchungeingang(string inLagerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLagerbuchungeingang", new object[] {
                        inLagerID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns only the ServiceResult from slot 0.
        /// </summary>
        public ServiceResult EndDeleteLagerbuchungeingang(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Here inUsercontext comes first, unlike every other operation with a context, and that
        /// order must be kept in the array. inDatum is written as an XML dateTime whose offset
        /// follows the value's DateTimeKind. The two integers each have their own flag. Sending
        /// start 3600 with inStartinsecondsSpecified = true and inStopinsecondsSpecified = false
        /// writes the start element and omits the stop element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/InsertMitarbeiterzeitStartStopWarenentnahme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult InsertMitarbeiterzeitStartStopWarenentnahme([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArbschid, System.DateTime inDatum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDatumSpecified, int inStartinseconds, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inStartinsecondsSpecified, int inStopinseconds, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inStopinsecondsSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inBemerkung) {
            // The nine entries interleave each value with its flag. Shifting one position would
            // pair a value with the wrong flag and change which elements are written.
            object[] results = this.Invoke("InsertMitarbeiterzeitStartStopWarenentnahme", new object[] {
                        inUsercontext,
                        inArbschid,
                        inDatum,
                        inDatumSpecified,
                        inStartinseconds,
                        inStartinsecondsSpecified,
                        inStopinseconds,
                        inStopinsecondsSpecified,
                        inBemerkung});
            // No out values are declared, so only slot 0 is read.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The array must mirror the nine synchronous parameters, context first.
        /// </summary>
        public System.IAsyncResult BeginInsertMitarbeiterzeitStartStopWarenentnahme(UserContext inUsercontext, string inArbschid, System.DateTime inDatum, bool inDatumSpecified, int inStartinseconds, bool inStartinsecondsSpecified, int inStopinseconds, bool inStopinsecondsSpecified, string inBemerkung, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertMitarbeiterzeitStartStopWarenentnahme", new object[] {
                        inUsercontext,
                        inArbschid,
                        inDatum,
                        inDatumSpecified,
                        inStartinseconds,
                        inStartinsecondsSpecified,
                        inStopinseconds,
                        inStopinsecondsSpecified,
                        inBemerkung}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginInsertMitarbeiterzeitStartStopWarenentnahme.
        /// </summary>
        public ServiceResult EndInsertMitarbeiterzeitStartStopWarenentnahme(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends an identifier and a printer number with its flag, and no UserContext. A printer
        /// number of 0 with inDruckerNrSpecified = true is still sent as 0, whereas a false flag
        /// omits the element, so zero and absent are different requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateJobexecparameterForPrintingEtikettePalette", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateJobexecparameterForPrintingEtikettePalette([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inKollonrID, int inDruckerNr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDruckerNrSpecified) {
            // Three entries: identifier, number, flag.
            object[] results = this.Invoke("CreateJobexecparameterForPrintingEtikettePalette", new object[] {
                        inKollonrID,
                        inDruckerNr,
                        inDruckerNrSpecified});
            // The outcome is reported only through the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Keeps the synchronous order of three values.
        /// </summary>
        public System.IAsyncResult BeginCreateJobexecparameterForPrintingEtikettePalette(string inKollonrID, int inDruckerNr, bool inDruckerNrSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateJobexecparameterForPrintingEtikettePalette", new object[] {
                        inKollonrID,
                        inDruckerNr,
                        inDruckerNrSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks slot 0 from the completed call.
        /// </summary>
        public ServiceResult EndCreateJobexecparameterForPrintingEtikettePalette(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The action string is split into two literals joined with +, which the compiler folds
        /// into one constant. Any edit must keep the joined text equal to the operation's full
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateJobexecparameterForPrintingEtiketteRohma" +
            "terial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateJobexecparameterForPrintingEtiketteRohmaterial([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerbewID, int inDruckerNr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDruckerNrSpecified) {
            // Identical in shape to the Palette call, but it sends inLagerbewID under its own
            // element name.
            object[] results = this.Invoke("CreateJobexecparameterForPrintingEtiketteRohmaterial", new object[] {
                        inLagerbewID,
                        inDruckerNr,
                        inDruckerNrSpecified});
            // Only slot 0 is read.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Uses the metadata of CreateJobexecparameterForPrintingEtiketteRohmaterial by name.
        /// </summary>
        public System.IAsyncResult BeginCreateJobexecparameterForPrintingEtiketteRohmaterial(string inLagerbewID, int inDruckerNr, bool inDruckerNrSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateJobexecparameterForPrintingEtiketteRohmaterial", new object[] {
                        inLagerbewID,
                        inDruckerNr,
                        inDruckerNrSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginCreateJobexecparameterForPrintingEtiketteRohmaterial.
        /// </summary>
        public ServiceResult EndCreateJobexecparameterForPrintingEtiketteRohmaterial(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Extends the previous operation with a quantity and its flag, giving two independent
        /// optional values. With inDruckerNrSpecified = true and inMengeSpecified = false, the
        /// printer number is sent and the quantity is omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateJobexecparameterForPrintingEtiketteRohma" +
            "terialWithMenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerbewID, int inDruckerNr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDruckerNrSpecified, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified) {
            // Five entries follow the signature: identifier, number, flag, quantity, flag.
            object[] results = this.Invoke("CreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge", new object[] {
                        inLagerbewID,
                        inDruckerNr,
                        inDruckerNrSpecified,
                        inMenge,
                        inMengeSpecified});
            // The ServiceResult is the only value returned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Keeps the synchronous order of five values for BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginCreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge(string inLagerbewID, int inDruckerNr, bool inDruckerNrSpecified, double inMenge, bool inMengeSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge", new object[] {
                        inLagerbewID,
                        inDruckerNr,
                        inDruckerNrSpecified,
                        inMenge,
                        inMengeSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads slot 0 after EndInvoke completes or rethrows.
        /// </summary>
        public ServiceResult EndCreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes two string identifiers in place of one, then the optional printer number and
        /// quantity. The two leading strings are order-sensitive, and swapping inArtID and inSnID
        /// would send each under the other element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateJobexecparameterForPrintingEtiketteRohma" +
            "terialWithArtikel_SN_Menge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSnID, int inDruckerNr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDruckerNrSpecified, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified) {
            // Six entries, strings first, each optional value followed by its flag.
            object[] results = this.Invoke("CreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge", new object[] {
                        inArtID,
                        inSnID,
                        inDruckerNr,
                        inDruckerNrSpecified,
                        inMenge,
                        inMengeSpecified});
            // Only slot 0 is read.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Mirrors the six synchronous parameters for the name-based metadata lookup.
        /// </summary>
        public System.IAsyncResult BeginCreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge(string inArtID, string inSnID, int inDruckerNr, bool inDruckerNrSpecified, double inMenge, bool inMengeSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge", new object[] {
                        inArtID,
                        inSnID,
                        inDruckerNr,
                        inDruckerNrSpecified,
                        inMenge,
                        inMengeSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with
        /// BeginCreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge.
        /// </summary>
        public ServiceResult EndCreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Has the same parameter list as the preceding operation and differs only in operation
        /// name and action. Which one is called therefore decides how the service handles the same
        /// six values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateJobexecparameterForPrintingEtiketteWithA" +
            "rtikel_SN_Menge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSnID, int inDruckerNr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDruckerNrSpecified, double inMenge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inMengeSpecified) {
            // The six entries follow the same order as the preceding operation.
            object[] results = this.Invoke("CreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge", new object[] {
                        inArtID,
                        inSnID,
                        inDruckerNr,
                        inDruckerNrSpecified,
                        inMenge,
                        inMengeSpecified});
            // The ServiceResult carries the whole outcome.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Keeps the synchronous order of the six values.
        /// </summary>
        public System.IAsyncResult BeginCreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge(string inArtID, string inSnID, int inDruckerNr, bool inDruckerNrSpecified, double inMenge, bool inMengeSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge", new object[] {
                        inArtID,
                        inSnID,
                        inDruckerNr,
                        inDruckerNrSpecified,
                        inMenge,
                        inMengeSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginCreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge.
        /// EndInvoke rethrows any error from the call before slot 0 is read.
        /// </summary>
        public ServiceResult EndCreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
    }
}
