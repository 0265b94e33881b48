/*
 * Wraps eight remote warehouse operations as SOAP-over-HTTP calls, each offered as a blocking
 * method and as a Begin/End asynchronous pair. A blocking method packs its in-values into an
 * object array in signature order and passes it, with the operation name, to the inherited Invoke.
 * Invoke serializes a wrapped document/literal request, posts it and deserializes the reply into
 * an array that holds the ServiceResult at index 0 and the single out value at index 1. Begin
 * sends the same array through BeginInvoke and returns at once, and the matching End method turns
 * that IAsyncResult back into the two values. Endpoint, credentials and timeout come from the
 * inherited instance state that all calls share, and this partial sets none of them.
 */
using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sets the SOAPAction header and the namespaces of the request and response wrapper
        /// elements. Wrapped means the parameters become child elements of one element named after
        /// the operation. Literal means they are written by the XML schema rules with no SOAP
        /// encoding. These values must agree with the service contract, or the server cannot match
        /// the request to an operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzVorschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzVorschlag(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    int inPalettenart, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inPalettenartSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inZusatzfilter, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz oStellplatz
                    ) {
            // The string must name this very method, because Invoke reads the SOAP attributes and
            // parameter list from the method of that name on this class. Array positions are then
            // matched to parameters by order, so the array must follow the signature exactly. The
            // out parameter is left out because it only exists in the reply.
            // inPalettenartSpecified is marked XmlIgnore and only steers the serializer: passing
            // inPalettenart 3 with the flag false sends no Palettenart element, so the server
            // never sees the 3.
            object[] results = this.Invoke("GetStellplatzVorschlag", new object[] {
                        inArtikelID,
                        inDepotID,
                        inPalettenart,
                        inPalettenartSpecified,
                        inZusatzfilter,
                        inUsercontext});
            // Index 1 holds the out element of the reply. IsNullable=true admits an xsi:nil
            // element, which comes back as null, so callers must allow for a null oStellplatz even
            // when the call succeeds. A SOAP fault makes Invoke throw before this line runs.
            oStellplatz = ((Stellplatz)(results[1]));
            // The ServiceResult is handed back unchecked, so any error status it carries reaches
            // the caller as it is and does not raise an exception here.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same six values in the same order as the blocking form but does not wait for
        /// the reply. The out value does not exist yet at this point, so it is delivered only by
        /// EndGetStellplatzVorschlag. callback runs when the call completes, and asyncState is
        /// passed through unchanged as the AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzVorschlag(string inArtikelID, string inDepotID, int inPalettenart, bool inPalettenartSpecified, string inZusatzfilter, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzVorschlag", new object[] {
                        inArtikelID,
                        inDepotID,
                        inPalettenart,
                        inPalettenartSpecified,
                        inZusatzfilter,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetStellplatzVorschlag, because the reply
        /// is cast to this operation's shapes. EndInvoke blocks until the call has finished and
        /// rethrows any exception the call raised, such as a SOAP fault. The result is then split
        /// as in the blocking form: index 1 goes to oStellplatz and index 0 is returned.
        /// </summary>
        public ServiceResult EndGetStellplatzVorschlag(System.IAsyncResult asyncResult, out Stellplatz oStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            oStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Takes one filter object and returns a list of storage places. The out array is marked
        /// XmlArray with IsNullable, and its items are read in the data-contract interface
        /// namespace, so that namespace must match the items the server sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzList(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] StellplatzlisteFilter inFilter, 
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    out Stellplatz[] outList) {
            // The whole query is carried by inFilter, so this array has a single entry. A null
            // inFilter is sent as an xsi:nil element rather than being dropped.
            object[] results = this.Invoke("GetStellplatzList", new object[] {
                        inFilter});
            // A nil list element in the reply gives a null array, while a list element with no
            // items gives a zero-length array. Callers that loop over outList must therefore
            // handle both cases.
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends only the filter, and completion is reported through callback. The list arrives
        /// only from EndGetStellplatzList.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzList(StellplatzlisteFilter inFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzList", new object[] {
                        inFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Call with the IAsyncResult from BeginGetStellplatzList. EndInvoke blocks until the call
        /// is done and rethrows its failure. outList follows the same null versus empty rules as in
        /// the blocking form.
        /// </summary>
        public ServiceResult EndGetStellplatzList(System.IAsyncResult asyncResult, out Stellplatz[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Unlike most operations here, this one takes no UserContext and no Specified flags. All
        /// three inputs are nullable strings, and a null one is sent as xsi:nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAnlieferungsstellplatzVorschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAnlieferungsstellplatzVorschlag(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStaplerstellplatz) {
            // The order storage place, article, depot must match the signature. All three are
            // strings, so swapping two still compiles but sends the values under the wrong
            // elements.
            object[] results = this.Invoke("GetAnlieferungsstellplatzVorschlag", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inDepotID});
            // The reply's second element is deserialized as a Stellplatz and may be null, in the
            // same way as the suggestion returned by GetStellplatzVorschlag.
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous counterpart that sends the same three strings. The result is collected with
        /// EndGetAnlieferungsstellplatzVorschlag.
        /// </summary>
        public System.IAsyncResult BeginGetAnlieferungsstellplatzVorschlag(string inStellplatzID, string inArtikelID, string inDepotID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnlieferungsstellplatzVorschlag", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inDepotID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is in if the call has not finished, rethrows any failure of the
        /// call, and then splits the reply as index 1 for the out value and index 0 for the return.
        /// </summary>
        public ServiceResult EndGetAnlieferungsstellplatzVorschlag(System.IAsyncResult asyncResult, out Stellplatz outStaplerstellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Looks up a storage place by a code string, inStellplatzKode, rather than by an ID. Like
        /// GetStellplatzVorschlag, it also passes a UserContext.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAbholstellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAbholstellplatz(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzKode, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStaplerstellplatz) {
            // Code, depot and user context are sent in signature order. A null UserContext is sent
            // as a nil element.
            object[] results = this.Invoke("GetAbholstellplatz", new object[] {
                        inStellplatzKode,
                        inDepotID,
                        inUsercontext});
            // The Stellplatz found for the code comes from index 1 and is null when the reply
            // carries xsi:nil.
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same three values without waiting. The Stellplatz is available only after
        /// EndGetAbholstellplatz is called.
        /// </summary>
        public System.IAsyncResult BeginGetAbholstellplatz(string inStellplatzKode, string inDepotID, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAbholstellplatz", new object[] {
                        inStellplatzKode,
                        inDepotID,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetAbholstellplatz. It blocks if the call is
        /// still running and rethrows any exception the call raised.
        /// </summary>
        public ServiceResult EndGetAbholstellplatz(System.IAsyncResult asyncResult, out Stellplatz outStaplerstellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Combines the three-string input of GetAnlieferungsstellplatzVorschlag with a bool
        /// switch, and returns a list instead of a single storage place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAnlieferungsstellplatzListe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAnlieferungsstellplatzListe(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    bool inNurStellplatzverbindungen, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inNurStellplatzverbindungenSpecified, 
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    out Stellplatz[] outList) {
            // inNurStellplatzverbindungenSpecified decides whether the bool is sent at all.
            // Passing true with the flag false sends no element, so the server uses whatever it
            // does when the value is absent, not true.
            object[] results = this.Invoke("GetAnlieferungsstellplatzListe", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inDepotID,
                        inNurStellplatzverbindungen,
                        inNurStellplatzverbindungenSpecified});
            // Like GetStellplatzList, a nil list gives null and an empty list gives a zero-length
            // array.
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes both the bool and its Specified flag, because the flag travels in the same array
        /// and controls serialization just as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetAnlieferungsstellplatzListe(string inStellplatzID, string inArtikelID, string inDepotID, bool inNurStellplatzverbindungen, bool inNurStellplatzverbindungenSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnlieferungsstellplatzListe", new object[] {
                        inStellplatzID,
                        inArtikelID,
                        inDepotID,
                        inNurStellplatzverbindungen,
                        inNurStellplatzverbindungenSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Call once with the IAsyncResult from BeginGetAnlieferungsstellplatzListe. EndInvoke
        /// waits for completion and rethrows any failure.
        /// </summary>
        public ServiceResult EndGetAnlieferungsstellplatzListe(System.IAsyncResult asyncResult, out Stellplatz[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Books stock with a quantity, a source depot and storage place, a target pair marked
        /// _Ziel, and an availability check mode. Two value-type inputs, inMenge and
        /// inCheckVerfuegbarkeit, each have a Specified flag. For example, inMenge 2.5 with
        /// inMengeSpecified false sends no quantity element. The KontrolleVerfuegbarkeit enum is
        /// written by XmlSerializer as its member name, not as a number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungWareneingang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungWareneingang(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, 
                    decimal inMenge, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inMengeSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, 
                    KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inCheckVerfuegbarkeitSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // Twelve values are sent in signature order, each flag directly after its value.
            // Source and target pairs are all strings, so swapping inDepotID and inDepotID_Ziel
            // compiles but books in the other direction.
            object[] results = this.Invoke("CreateLagerbuchungWareneingang", new object[] {
                        inLagerID,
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
            // The resulting Lagerbewegung comes from index 1 and may be null, even when the
            // ServiceResult at index 0 is present.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Takes the same twelve values plus callback and state. The booking is sent without
        /// waiting, so the Lagerbewegung is available only from EndCreateLagerbuchungWareneingang.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungWareneingang(string inLagerID, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungWareneingang", new object[] {
                        inLagerID,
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
        /// Must receive the IAsyncResult from BeginCreateLagerbuchungWareneingang, because index 1
        /// is cast to Lagerbewegung. EndInvoke blocks until the call finishes and rethrows any
        /// error the call raised.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungWareneingang(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Has the same parameter list as CreateLagerbuchungWareneingang. Only the SOAPAction and
        /// the operation name differ, so those strings alone decide which booking the server
        /// performs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungUmbuchungbox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungUmbuchungbox(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, 
                    decimal inMenge, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inMengeSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, 
                    KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inCheckVerfuegbarkeitSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // Sends the same twelve values, in the same order, as the goods-receipt booking. The
            // operation name string is what routes the call to a different server operation.
            object[] results = this.Invoke("CreateLagerbuchungUmbuchungbox", new object[] {
                        inLagerID,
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
            // Index 1 is cast to Lagerbewegung exactly as in the other booking calls and may be
            // null.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same twelve values. Completion is signalled through callback,
        /// and the result is read with EndCreateLagerbuchungUmbuchungbox.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungUmbuchungbox(string inLagerID, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungUmbuchungbox", new object[] {
                        inLagerID,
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
        /// Pair this only with BeginCreateLagerbuchungUmbuchungbox. EndInvoke waits for the reply
        /// and rethrows any failure of the call.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungUmbuchungbox(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// A third booking with the same parameter list as CreateLagerbuchungWareneingang, routed
        /// by the CreateLagerbuchungUmbuchungsliste action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungUmbuchungsliste", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungUmbuchungsliste(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inLagerID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, 
                    decimal inMenge, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inMengeSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, 
                    KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inCheckVerfuegbarkeitSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // The twelve values are sent in signature order. Any change to the signature must be
            // made to this array and to the Begin method in the same way.
            object[] results = this.Invoke("CreateLagerbuchungUmbuchungsliste", new object[] {
                        inLagerID,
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
            // The Lagerbewegung at index 1 may be null when the reply marks it nil.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same array without waiting. End must later be called to get the Lagerbewegung
        /// and to see any exception the call raised.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungUmbuchungsliste(string inLagerID, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungUmbuchungsliste", new object[] {
                        inLagerID,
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
        /// EndInvoke blocks until the call is complete. A SOAP fault is rethrown here, not in the
        /// Begin method.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungUmbuchungsliste(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Removes stock instead of moving it, so there is no target depot and storage place. The
        /// signature adds inArtikelmatrixID after the article, and inKostenebeneID and
        /// inKostenartID after the storage place. The quantity and the check mode keep their
        /// Specified flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungAusbuchenWare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungAusbuchenWare(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelmatrixID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, 
                    decimal inMenge, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inMengeSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inKostenebeneID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inKostenartID, 
                    KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inCheckVerfuegbarkeitSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // The array follows this operation's own order: article, matrix, SNID, quantity and
            // its flag, depot, storage place, the two cost IDs, then check mode, its flag and user
            // context. This order differs from the other booking calls, so values from those calls
            // must not be copied across by position.
            object[] results = this.Invoke("CreateLagerbuchungAusbuchenWare", new object[] {
                        inArtikelID,
                        inArtikelmatrixID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inKostenebeneID,
                        inKostenartID,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext});
            // As with the other bookings, the Lagerbewegung comes from index 1 and may be null.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same twelve values in the same order. The result is collected
        /// with EndCreateLagerbuchungAusbuchenWare.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungAusbuchenWare(string inArtikelID, string inArtikelmatrixID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inKostenebeneID, string inKostenartID, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungAusbuchenWare", new object[] {
                        inArtikelID,
                        inArtikelmatrixID,
                        inSNID,
                        inMenge,
                        inMengeSpecified,
                        inDepotID,
                        inStellplatzID,
                        inKostenebeneID,
                        inKostenartID,
                        inCheckVerfuegbarkeit,
                        inCheckVerfuegbarkeitSpecified,
                        inUserContext}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginCreateLagerbuchungAusbuchenWare. EndInvoke waits
        /// for the reply and rethrows any failure.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungAusbuchenWare(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Has the source and target pairs of the transfer bookings but no inLagerID, so it sends
        /// eleven values instead of twelve and starts with the article.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateLagerbuchungZubuchungMahlgut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerbuchungZubuchungMahlgut(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inArtikelID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inSNID, 
                    decimal inMenge, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inMengeSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inDepotID_Ziel, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStellplatzID_Ziel, 
                    KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    bool inCheckVerfuegbarkeitSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lagerbewegung outLagerbewegung) {
            // The eleven values follow the signature order. Because there is no inLagerID, every
            // position is shifted by one compared with CreateLagerbuchungWareneingang.
            object[] results = this.Invoke("CreateLagerbuchungZubuchungMahlgut", new object[] {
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
            // The Lagerbewegung at index 1 may be null. The ServiceResult at index 0 is returned
            // unchecked.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same eleven values without waiting. The result is read with
        /// EndCreateLagerbuchungZubuchungMahlgut.
        /// </summary>
        public System.IAsyncResult BeginCreateLagerbuchungZubuchungMahlgut(string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLagerbuchungZubuchungMahlgut", new object[] {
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
        /// Pair this only with BeginCreateLagerbuchungZubuchungMahlgut. EndInvoke blocks until the
        /// call is complete and rethrows any error the call raised.
        /// </summary>
        public ServiceResult EndCreateLagerbuchungZubuchungMahlgut(System.IAsyncResult asyncResult, out Lagerbewegung outLagerbewegung) {
            object[] results = this.EndInvoke(asyncResult);
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }
}
