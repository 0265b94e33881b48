#pragma warning disable 1591

namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action is split over two string literals joined with +, so the SOAP action is the
        /// joined name. Wrapped style puts one element named after the operation in the request
        /// body, with each parameter as a child element named after the parameter. The return
        /// attribute with IsNullable=true lets a nil result element arrive as a null ServiceResult,
        /// so a caller that reads ResultOK should first make sure the result is not null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAnlieferungsstellplatzListeMitFilter" +
            "", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAnlieferungsstellplatzListeMitFilter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AnlieferungsStplFilter filter, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] out Stellplatz[] outList) {
            // The first argument must match the operation name in the SoapDocumentMethod action
            // above. The object array must list the inputs in the same order as the method's
            // parameters, because the serializer maps them by position rather than by name. A
            // wrong order sends values under the wrong element names.
            object[] results = this.Invoke("GetAnlieferungsstellplatzListeMitFilter", new object[] {
                        filter});
            // Invoke returns the reply parts in a fixed order: the return value comes first, then
            // each out parameter in declaration order. Index 1 is therefore outList. If an out
            // parameter is added or moved, every index in the sync method and in its End
            // counterpart has to shift with it.
            outList = ((Stellplatz[])(results[1]));
            // A cast of null to a reference type yields null and does not throw. A reply without a
            // result element therefore returns null here rather than failing.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// This starts the same request without blocking. The callback runs when the reply is
        /// ready, and the caller must then call the matching End method to obtain the result and
        /// the out values. The argument array must match the sync call exactly.
        /// </summary>
        public System.IAsyncResult BeginGetAnlieferungsstellplatzListeMitFilter(AnlieferungsStplFilter filter, System.AsyncCallback callback, object asyncState) {
            // There is no SOAP attribute on this Begin method. BeginInvoke finds the action and
            // the namespaces by looking up the method named in its first argument, here the
            // blocking method. Renaming the blocking method without changing this string breaks
            // the asynchronous call as well. The out list is not part of the argument array,
            // because it exists only in the reply.
            return this.BeginInvoke("GetAnlieferungsstellplatzListeMitFilter", new object[] {
                        filter}, callback, asyncState);
        }
        
        /// <summary>
        /// This must be called with the IAsyncResult returned by the matching Begin method, and
        /// only once. EndInvoke blocks until the reply arrives and rethrows any transport error or
        /// SOAP fault that occurred. It uses the same index layout as the sync call.
        /// </summary>
        public ServiceResult EndGetAnlieferungsstellplatzListeMitFilter(System.IAsyncResult asyncResult, out Stellplatz[] outList) {
            // EndInvoke gives back the same two-slot array that Invoke returns for the blocking
            // call, so slot 0 is the ServiceResult and slot 1 is the location list.
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Stellplatz[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The action literal is split here too, and the joined action ends in the full operation
        /// name. Unlike the list lookup above, the out parameter is a single nullable Stellplatz
        /// element rather than an array wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAnlieferungsstellplatzVorschlagMitFilt" +
            "er", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAnlieferungsstellplatzVorschlagMitFilter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AnlieferungsStellplatzVorschlagFilter filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStaplerstellplatz) {
            // Only the filter travels in this request. No user context is attached, unlike
            // GetStellplatzMitFilter and the other filter lookups further down.
            object[] results = this.Invoke("GetAnlieferungsstellplatzVorschlagMitFilter", new object[] {
                        filter});
            // A single location is returned rather than a list. It can be null when the reply
            // carries no element, so callers check both the ServiceResult and this value.
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            // The ServiceResult is returned after the out value is assigned. C# requires every out
            // parameter to be set before the method returns normally.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The single input is the filter. The proposed location reaches the caller only through
        /// EndGetAnlieferungsstellplatzVorschlagMitFilter.
        /// </summary>
        public System.IAsyncResult BeginGetAnlieferungsstellplatzVorschlagMitFilter(AnlieferungsStellplatzVorschlagFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnlieferungsstellplatzVorschlagMitFilter", new object[] {
                        filter}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads slot 1 as one Stellplatz, exactly as the blocking method does. A location
        /// that is missing from the reply therefore comes out as null here too.
        /// </summary>
        public ServiceResult EndGetAnlieferungsstellplatzVorschlagMitFilter(System.IAsyncResult asyncResult, out Stellplatz outStaplerstellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// This operation has three inputs in the order source location id, target location id and
        /// user context. The reply holds nothing but the ServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/UmbuchenInternGesamterStellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult UmbuchenInternGesamterStellplatz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid_Quell, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid_Ziel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // The parameter names are serialized as element names in the wrapped request. Renaming
            // stplid_Quell or stplid_Ziel changes the message and no longer matches what the
            // service expects. Only the ServiceResult comes back, at index 0.
            object[] results = this.Invoke("UmbuchenInternGesamterStellplatz", new object[] {
                        stplid_Quell,
                        stplid_Ziel,
                        userContext});
            // This operation has no out parameters, so only slot 0 is read. Success or failure of
            // the move is reported only through the returned ServiceResult. A SOAP fault instead
            // surfaces as an exception thrown from Invoke.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The argument order repeats the blocking call exactly. Swapping the two ids would still
        /// compile, because both are strings, and the request would then name the target as the
        /// source.
        /// </summary>
        public System.IAsyncResult BeginUmbuchenInternGesamterStellplatz(string stplid_Quell, string stplid_Ziel, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UmbuchenInternGesamterStellplatz", new object[] {
                        stplid_Quell,
                        stplid_Ziel,
                        userContext}, callback, asyncState);
        }
        
        /// <summary>
        /// There are no out values, so this End method takes only the IAsyncResult and reads slot
        /// 0.
        /// </summary>
        public ServiceResult EndUmbuchenInternGesamterStellplatz(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Both the input ids and the filtered ids are string arrays whose items lie in the
        /// serialization-arrays namespace given in the attribute. The items must be in that
        /// namespace for the service and for this client to match them. Both arrays are nullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/FilterAkaStellplaetze", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult FilterAkaStellplaetze([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] stplids, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AKAStellplatzFilter filter, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] out string[] filteredStplids) {
            // For example, sending three ids and getting two back still gives a results array of
            // length 2. Slot 0 holds the ServiceResult and slot 1 holds a two-element string
            // array.
            object[] results = this.Invoke("FilterAkaStellplaetze", new object[] {
                        stplids,
                        filter});
            // Because of IsNullable=true, an absent or nil array deserializes to null, not to an
            // empty array. Callers must therefore check filteredStplids for null before iterating.
            // An empty array in the reply stays distinct from null.
            filteredStplids = ((string[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The input array and the filter are passed in the same order as in the blocking call. The
        /// filtered ids are returned only by EndFilterAkaStellplaetze.
        /// </summary>
        public System.IAsyncResult BeginFilterAkaStellplaetze(string[] stplids, AKAStellplatzFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FilterAkaStellplaetze", new object[] {
                        stplids,
                        filter}, callback, asyncState);
        }
        
        /// <summary>
        /// The string array is cast straight from slot 1. A nil reply element stays null after the
        /// cast.
        /// </summary>
        public ServiceResult EndFilterAkaStellplaetze(System.IAsyncResult asyncResult, out string[] filteredStplids) {
            object[] results = this.EndInvoke(asyncResult);
            filteredStplids = ((string[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// All orders go to the service as one array whose items lie in the data-contract namespace
        /// named in the attribute. Nothing except the ServiceResult comes back, so this call
        /// returns no identifiers of created orders.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateAkaAuslagerungsauftrag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateAkaAuslagerungsauftrag([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] AKAAuslagerungsauftrag[] auftraege) {
            // Passing a null array sends a nil element, because the array attribute sets
            // IsNullable=true.
            object[] results = this.Invoke("CreateAkaAuslagerungsauftrag", new object[] {
                        auftraege});
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The single argument is the order array, sent in the same shape as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginCreateAkaAuslagerungsauftrag(AKAAuslagerungsauftrag[] auftraege, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAkaAuslagerungsauftrag", new object[] {
                        auftraege}, callback, asyncState);
        }
        
        /// <summary>
        /// Like the other write operations, this End method reads only slot 0.
        /// </summary>
        public ServiceResult EndCreateAkaAuslagerungsauftrag(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The user context parameter uses the UserContext type that this client's namespace
        /// resolves. A context held in another service namespace has to be copied into it first.
        /// Common.ConvertUserContext can do that when this type implements IUserContext, because it
        /// copies readable properties into writable properties of the same name and a compatible
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzMitFilter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzMitFilter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ICStellplatzFilter filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // The filter and the user context are sent as separate wrapped elements in this order.
            // Either one may be sent as nil, because IsNullable=true.
            object[] results = this.Invoke("GetStellplatzMitFilter", new object[] {
                        filter,
                        inUsercontext});
            // Slot 1 is the found location. A null value here comes from a nil or missing element
            // in the reply.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The filter comes first and the user context second, matching the blocking call's array.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzMitFilter(ICStellplatzFilter filter, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzMitFilter", new object[] {
                        filter,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// The location is read from slot 1 and the ServiceResult from slot 0, the same layout as
        /// GetStellplatzMitFilter.
        /// </summary>
        public ServiceResult EndGetStellplatzMitFilter(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The inputs and the reply layout are the same as for GetStellplatzMitFilter, except that
        /// this call uses the proposal filter type. In wrapped style the out parameter's name,
        /// oStellplatz, is the reply element the deserializer looks for. Renaming it would leave
        /// the value unread.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetStellplatzVorschlagMitFilter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatzVorschlagMitFilter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ICStellplatzVorschlagFilter filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz oStellplatz) {
            // The proposed location is returned through oStellplatz, at slot 1 of the reply.
            object[] results = this.Invoke("GetStellplatzVorschlagMitFilter", new object[] {
                        filter,
                        inUsercontext});
            // A null value means the reply carried no proposal element.
            oStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The user context is passed second here as well. The proposal itself comes back only
        /// through the End method.
        /// </summary>
        public System.IAsyncResult BeginGetStellplatzVorschlagMitFilter(ICStellplatzVorschlagFilter filter, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStellplatzVorschlagMitFilter", new object[] {
                        filter,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads slot 1 into oStellplatz, mirroring the blocking method.
        /// </summary>
        public ServiceResult EndGetStellplatzVorschlagMitFilter(System.IAsyncResult asyncResult, out Stellplatz oStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            oStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The user context parameter is spelled usercontext here and inUsercontext in the other
        /// lookups. Wrapped parameter names go on the wire as element names, so making the
        /// spellings match would change this request's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAbholstellplatzMitFilter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAbholstellplatzMitFilter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ICAbholstellplatzFilter filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext usercontext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStaplerstellplatz) {
            // The pickup location comes back at slot 1 and may be null even when no exception is
            // thrown.
            object[] results = this.Invoke("GetAbholstellplatzMitFilter", new object[] {
                        filter,
                        usercontext});
            // The cast keeps null as null, so no exception occurs when the location is absent.
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The argument order is filter, then usercontext, as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetAbholstellplatzMitFilter(ICAbholstellplatzFilter filter, UserContext usercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAbholstellplatzMitFilter", new object[] {
                        filter,
                        usercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads slot 1 as the pickup location, using the same layout as the blocking method.
        /// </summary>
        public ServiceResult EndGetAbholstellplatzMitFilter(System.IAsyncResult asyncResult, out Stellplatz outStaplerstellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStaplerstellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// This operation takes no inputs. The list comes back through the out array, whose items
        /// are read from the data-contract namespace given in the attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAkaPrelievo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAkaPrelievo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] out PrelievoRead[] stpls) {
            // The service takes no inputs here, so an empty array is passed rather than null. The
            // reply still has two slots: the result at 0 and the list at 1.
            object[] results = this.Invoke("GetAkaPrelievo", new object[0]);
            // For example, a reply with five PrelievoRead items gives stpls a length of 5, while a
            // nil list element gives null rather than an empty array.
            stpls = ((PrelievoRead[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The argument array is empty to match the blocking call, which declares no input
        /// parameters.
        /// </summary>
        public System.IAsyncResult BeginGetAkaPrelievo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAkaPrelievo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Slot 1 holds the PrelievoRead list and slot 0 holds the ServiceResult, the same as in
        /// GetAkaPrelievo.
        /// </summary>
        public ServiceResult EndGetAkaPrelievo(System.IAsyncResult asyncResult, out PrelievoRead[] stpls) {
            object[] results = this.EndInvoke(asyncResult);
            stpls = ((PrelievoRead[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// This is a batch write of picks. Each item is serialized as an element named after its
        /// type, Prelievo, inside the array element named stpls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/AddAkaPrelievo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult AddAkaPrelievo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] Prelievo[] stpls) {
            // The picks are sent as one batch in a single request. Whether the service applies
            // partial batches is decided by the service, and the outcome is reported through the
            // ServiceResult alone.
            object[] results = this.Invoke("AddAkaPrelievo", new object[] {
                        stpls});
            // Only slot 0 exists in a reply without out parameters.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The pick array is the only argument, sent in the same shape as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginAddAkaPrelievo(Prelievo[] stpls, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAkaPrelievo", new object[] {
                        stpls}, callback, asyncState);
        }
        
        /// <summary>
        /// The outcome of the whole batch is read from slot 0.
        /// </summary>
        public ServiceResult EndAddAkaPrelievo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// This is the read counterpart to AddAkaCaricoResiduo. It takes no inputs and returns a
        /// CaricoResiduoRead array in slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAkaCaricoResiduo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAkaCaricoResiduo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] out CaricoResiduoRead[] stpls) {
            // Even with an empty argument array, Invoke returns two slots. The layout follows the
            // declared out parameter, not the inputs.
            object[] results = this.Invoke("GetAkaCaricoResiduo", new object[0]);
            stpls = ((CaricoResiduoRead[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// No inputs are passed, only the callback and the state object.
        /// </summary>
        public System.IAsyncResult BeginGetAkaCaricoResiduo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAkaCaricoResiduo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// This casts slot 1 to CaricoResiduoRead[], mirroring the blocking method.
        /// </summary>
        public ServiceResult EndGetAkaCaricoResiduo(System.IAsyncResult asyncResult, out CaricoResiduoRead[] stpls) {
            object[] results = this.EndInvoke(asyncResult);
            stpls = ((CaricoResiduoRead[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The items are of type CaricoResiduo, which is a different type from the
        /// CaricoResiduoRead items that GetAkaCaricoResiduo returns. They lie in the same
        /// data-contract namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/AddAkaCaricoResiduo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult AddAkaCaricoResiduo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] CaricoResiduo[] stpls) {
            // Residual loads are sent as one batch in a single request, in the same way as the
            // picks. The outcome is reported through the ServiceResult alone.
            object[] results = this.Invoke("AddAkaCaricoResiduo", new object[] {
                        stpls});
            // The batch result is the only reply value.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The argument array carries just the residual-load array.
        /// </summary>
        public System.IAsyncResult BeginAddAkaCaricoResiduo(CaricoResiduo[] stpls, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAkaCaricoResiduo", new object[] {
                        stpls}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads slot 0 only, because the operation declares no out values.
        /// </summary>
        public ServiceResult EndAddAkaCaricoResiduo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Here the array attributes are listed in the opposite order to the other lists. Attribute
        /// order does not affect serialization, and the items are still read from the data-contract
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAkaPrelievoStato", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAkaPrelievoStato([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out PrelievoStatoRead[] stpls) {
            // There are no inputs, and the status list comes back in slot 1.
            object[] results = this.Invoke("GetAkaPrelievoStato", new object[0]);
            stpls = ((PrelievoStatoRead[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The empty argument array matches the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetAkaPrelievoStato(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAkaPrelievoStato", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// This reads the PrelievoStatoRead list from slot 1, as the blocking method does.
        /// </summary>
        public ServiceResult EndGetAkaPrelievoStato(System.IAsyncResult asyncResult, out PrelievoStatoRead[] stpls) {
            object[] results = this.EndInvoke(asyncResult);
            stpls = ((PrelievoStatoRead[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// This call takes plain strings in the arrays namespace named in the attribute, not
        /// PrelievoStatoRead objects. Only the ServiceResult comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/DeleteAkaPrelievoStato", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult DeleteAkaPrelievoStato([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] udc) {
            // The string array is sent as a list of identifiers. An empty array still sends an
            // element, whereas null sends a nil element. How the service treats the two cases is
            // up to the service.
            object[] results = this.Invoke("DeleteAkaPrelievoStato", new object[] {
                        udc});
            // A failure that the service reports rather than raises as a fault shows up only in
            // this ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The udc array is the only argument, in the same position as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginDeleteAkaPrelievoStato(string[] udc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAkaPrelievoStato", new object[] {
                        udc}, callback, asyncState);
        }
        
        /// <summary>
        /// No out values are declared, so only slot 0 is read.
        /// </summary>
        public ServiceResult EndDeleteAkaPrelievoStato(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The production filter and the user context are passed in that order. The item type of
        /// outList lies in a different data-contract namespace from the one used by the pick and
        /// residual-load lists, and the attribute must name that namespace for the items to be
        /// read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetProduktionenList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetProduktionenList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ProduktionFilter inProduktionFilter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] out Produktion[] outList) {
            // The production filter and the user context are positional inputs. The list of
            // productions comes back at slot 1, and it may be null.
            object[] results = this.Invoke("GetProduktionenList", new object[] {
                        inProduktionFilter,
                        inUsercontext});
            // The list is cast from slot 1. A nil element gives null.
            outList = ((Produktion[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// This passes the same two inputs in the same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetProduktionenList(ProduktionFilter inProduktionFilter, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProduktionenList", new object[] {
                        inProduktionFilter,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads the production list from slot 1 and the ServiceResult from slot 0.
        /// </summary>
        public ServiceResult EndGetProduktionenList(System.IAsyncResult asyncResult, out Produktion[] outList) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Produktion[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Two out arrays of the same element type follow the two inputs. Their reply element
        /// names, outList and outListMitRestmenge, come from the parameter names, so both names
        /// must stay as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetArbeitsscheinProduktionstuecklisteMi" +
            "tFilter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArbeitsscheinProduktionstuecklisteMitFilter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ICArbschProdStuFilter filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUsercontext, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out Arbeitsscheinproduktionstueckliste[] outList, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] out Arbeitsscheinproduktionstueckliste[] outListMitRestmenge) {
            // The reply carries three values in a fixed order. Slot 0 is the ServiceResult, slot 1
            // is the full parts list and slot 2 is the list with a remaining quantity. Swapping
            // the two list reads would compile but silently exchange the lists, because both have
            // the same element type.
            object[] results = this.Invoke("GetArbeitsscheinProduktionstuecklisteMitFilter", new object[] {
                        filter,
                        inUsercontext});
            // For example, the results array has length 3. Slot 1 fills outList and slot 2 fills
            // outListMitRestmenge, and either one can be null independently of the other.
            outList = ((Arbeitsscheinproduktionstueckliste[])(results[1]));
            outListMitRestmenge = ((Arbeitsscheinproduktionstueckliste[])(results[2]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Neither out array appears here. Both lists are returned only by the End method.
        /// </summary>
        public System.IAsyncResult BeginGetArbeitsscheinProduktionstuecklisteMitFilter(ICArbschProdStuFilter filter, UserContext inUsercontext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArbeitsscheinProduktionstuecklisteMitFilter", new object[] {
                        filter,
                        inUsercontext}, callback, asyncState);
        }
        
        /// <summary>
        /// The out arrays are filled from slots 1 and 2 in the same order as in the blocking
        /// method.
        /// </summary>
        public ServiceResult EndGetArbeitsscheinProduktionstuecklisteMitFilter(System.IAsyncResult asyncResult, out Arbeitsscheinproduktionstueckliste[] outList, out Arbeitsscheinproduktionstueckliste[] outListMitRestmenge) {
            object[] results = this.EndInvoke(asyncResult);
            outList = ((Arbeitsscheinproduktionstueckliste[])(results[1]));
            outListMitRestmenge = ((Arbeitsscheinproduktionstueckliste[])(results[2]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// This creates a relocation order from the parameter object and the user context. The new
        /// order's identifier comes back as a plain string in outUmlagaufid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/CreateUmlagerungsauftragMitParams", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateUmlagerungsauftragMitParams([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ICUmlagerungsauftragParams umlagaufParams, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext inUserContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string outUmlagaufid) {
            // The parameter object comes first and the user context second, as in the method
            // signature.
            object[] results = this.Invoke("CreateUmlagerungsauftragMitParams", new object[] {
                        umlagaufParams,
                        inUserContext});
            // The identifier of the newly created order comes back as slot 1. It is null when the
            // reply omits it, which happens at least when the ServiceResult reports a failure.
            outUmlagaufid = ((string)(results[1]));
            // Callers should read the ServiceResult together with outUmlagaufid, because a null
            // identifier alone does not say why no identifier was returned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The argument order is the same as in the blocking call. The identifier arrives through
        /// EndCreateUmlagerungsauftragMitParams.
        /// </summary>
        public System.IAsyncResult BeginCreateUmlagerungsauftragMitParams(ICUmlagerungsauftragParams umlagaufParams, UserContext inUserContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateUmlagerungsauftragMitParams", new object[] {
                        umlagaufParams,
                        inUserContext}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads slot 1 as the string identifier and slot 0 as the ServiceResult.
        /// </summary>
        public ServiceResult EndCreateUmlagerungsauftragMitParams(System.IAsyncResult asyncResult, out string outUmlagaufid) {
            object[] results = this.EndInvoke(asyncResult);
            outUmlagaufid = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The single string input is the location code. The reply layout is the ServiceResult
        /// followed by one Stellplatz.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetAkaStellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAkaStellplatz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStplkode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // The code is sent as a nullable element, so a null code goes out as nil rather than
            // being left out.
            object[] results = this.Invoke("GetAkaStellplatz", new object[] {
                        inStplkode});
            // The location is looked up by code alone. Unlike the filter lookups, no UserContext
            // is sent with this request.
            outStellplatz = ((Stellplatz)(results[1]));
            // A found location and a successful result are two separate checks for the caller.
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// The code is the only input, matching the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetAkaStellplatz(string inStplkode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAkaStellplatz", new object[] {
                        inStplkode}, callback, asyncState);
        }
        
        /// <summary>
        /// This reads slot 1 as the Stellplatz, just as the blocking GetAkaStellplatz does.
        /// </summary>
        public ServiceResult EndGetAkaStellplatz(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            object[] results = this.EndInvoke(asyncResult);
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }
}

#pragma warning restore 1591
