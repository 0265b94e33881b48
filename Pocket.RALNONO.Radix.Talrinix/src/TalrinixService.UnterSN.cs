/*
 * Exposes remote SOAP operations on UnterSN records, Arbeitsschein quantities, weight
 * measurements, sequence values and DMC evidence as client calls built on SoapHttpClientProtocol.
 * Most operations come as a blocking method that hands its arguments to Invoke, plus a Begin
 * method that starts the same operation through BeginInvoke with a callback and state object. A
 * matching End method takes that IAsyncResult, waits in EndInvoke and unpacks the reply. Every
 * reply is an object array: slot 0 holds the ServiceResult and later slots hold the out values in
 * declared order, including any Specified flags. Value-type arguments that may be absent travel
 * with an XmlIgnore'd Specified bool, which decides whether the element is written at all.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    /// <remarks/>
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateUnterSN(string untersnID, bool valid, bool validSpecified, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Starts ValidateUnterSN without blocking. BeginInvoke takes the SOAP action and
            // namespaces from the client method named ValidateUnterSN, so the string must match
            // that name exactly. The array must follow that method's parameter order, since values
            // are mapped to parameters by position. The reply can only be read by passing the
            // returned IAsyncResult to EndValidateUnterSN.
            return this.BeginInvoke("ValidateUnterSN", new object[] {
                        untersnID,
                        valid,
                        validSpecified,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndValidateUnterSN(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call begun by BeginValidateUnterSN completes. It rethrows
            // any SOAP fault or transport error from that call, so the IAsyncResult must come from
            // that Begin method and no other.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is the operation's return value; this operation declares no out values, so
            // nothing else is read.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetUnterSNScanned", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetUnterSNScanned([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, DoneState scanned, [System.Xml.Serialization.XmlIgnoreAttribute()] bool scannedSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Invoke sends the request and blocks until the reply arrives or an exception such as
            // a SOAP fault is thrown. The array order mirrors this method's parameters, because
            // the proxy matches them by position. Under the XmlSerializer Specified pattern,
            // scannedSpecified false leaves the scanned element out of the request, so the
            // DoneState passed is then not sent.
            object[] results = this.Invoke("SetUnterSNScanned", new object[] {
                        untersnID,
                        scanned,
                        scannedSpecified,
                        userContext});
            // The cast relies on slot 0 being the ServiceResult, the only value this operation
            // returns.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUnterSNScanned(string untersnID, DoneState scanned, bool scannedSpecified, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of SetUnterSNScanned with the same arguments in the same order.
            // The callback runs once the reply is ready, and asyncState comes back through the
            // IAsyncResult's AsyncState.
            return this.BeginInvoke("SetUnterSNScanned", new object[] {
                        untersnID,
                        scanned,
                        scannedSpecified,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetUnterSNScanned(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginSetUnterSNScanned and rethrows any error raised
            // during it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same ServiceResult the blocking SetUnterSNScanned would have returned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetUnterSNScannedWithEvidence", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetUnterSNScannedWithEvidence([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, DoneState scanned, [System.Xml.Serialization.XmlIgnoreAttribute()] bool scannedSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DMCEvidence evidence, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Sends the same data as SetUnterSNScanned plus a DMCEvidence object, with evidence
            // placed before userContext to match the parameter list. Because of IsNullable=true, a
            // null evidence is written as a nil element rather than left out.
            object[] results = this.Invoke("SetUnterSNScannedWithEvidence", new object[] {
                        untersnID,
                        scanned,
                        scannedSpecified,
                        evidence,
                        userContext});
            // Only the ServiceResult comes back; no out values are declared for this operation.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUnterSNScannedWithEvidence(string untersnID, DoneState scanned, bool scannedSpecified, DMCEvidence evidence, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Starts SetUnterSNScannedWithEvidence asynchronously; the five values must stay in
            // the same order as the blocking method's parameters.
            return this.BeginInvoke("SetUnterSNScannedWithEvidence", new object[] {
                        untersnID,
                        scanned,
                        scannedSpecified,
                        evidence,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetUnterSNScannedWithEvidence(System.IAsyncResult asyncResult) {
            // Blocks until the call begun by BeginSetUnterSNScannedWithEvidence finishes; a fault
            // from the service surfaces here as an exception.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the ServiceResult of the evidence call.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetUnterSNGewogen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetUnterSNGewogen([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, DoneState gewogen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool gewogenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Same shape as SetUnterSNScanned, but for the gewogen flag. With gewogenSpecified
            // false, the gewogen element is omitted. For example, passing any DoneState with the
            // flag false sends only untersnID and userContext.
            object[] results = this.Invoke("SetUnterSNGewogen", new object[] {
                        untersnID,
                        gewogen,
                        gewogenSpecified,
                        userContext});
            // The operation returns only its ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUnterSNGewogen(string untersnID, DoneState gewogen, bool gewogenSpecified, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of SetUnterSNGewogen; the Specified flag still travels right
            // after the value it controls.
            return this.BeginInvoke("SetUnterSNGewogen", new object[] {
                        untersnID,
                        gewogen,
                        gewogenSpecified,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetUnterSNGewogen(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginSetUnterSNGewogen and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 carries the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetUnterSN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetUnterSN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out UnterSN unterSN) {
            // Only untersnID is an input; the out UnterSN is not sent. The request array therefore
            // has one element, while the reply has two.
            object[] results = this.Invoke("GetUnterSN", new object[] {
                        untersnID});
            // Out values follow the return value in the reply, so the UnterSN is in slot 1.
            // Because the element is nullable, a nil in the response yields null here.
            unterSN = ((UnterSN)(results[1]));
            // The out value is assigned before returning, so the caller receives it together with
            // the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUnterSN(string untersnID, System.AsyncCallback callback, object asyncState) {
            // Starts GetUnterSN asynchronously; the UnterSN is obtained only through
            // EndGetUnterSN's out parameter.
            return this.BeginInvoke("GetUnterSN", new object[] {
                        untersnID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndGetUnterSN(System.IAsyncResult asyncResult, out UnterSN unterSN) {
            // Waits for the call begun by BeginGetUnterSN; an error in that call is thrown here,
            // and then no out value is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 holds the UnterSN, in the same position as in the blocking GetUnterSN.
            unterSN = ((UnterSN)(results[1]));
            // Slot 0 holds the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetIncompleteUnterSN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetIncompleteUnterSN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string snID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string incompleteUnterSN) {
            // Sends only snID; the out string incompleteUnterSN is filled from the reply, not from
            // the request.
            object[] results = this.Invoke("GetIncompleteUnterSN", new object[] {
                        snID});
            // The string from slot 1 can be null when the response has a nil element, as
            // IsNullable=true allows.
            incompleteUnterSN = ((string)(results[1]));
            // Slot 0 is the ServiceResult returned alongside that string.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIncompleteUnterSN(string snID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetIncompleteUnterSN; the string is read through
            // EndGetIncompleteUnterSN.
            return this.BeginInvoke("GetIncompleteUnterSN", new object[] {
                        snID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndGetIncompleteUnterSN(System.IAsyncResult asyncResult, out string incompleteUnterSN) {
            // Waits for the call begun by BeginGetIncompleteUnterSN and rethrows any fault from
            // it.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the out string from slot 1, as the blocking version does.
            incompleteUnterSN = ((string)(results[1]));
            // Returns the ServiceResult from slot 0.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetArbeitsscheinVerpackteMengeAndUnterSNFlags", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetArbeitsscheinVerpackteMengeAndUnterSNFlags(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ArbeitsscheinVerpackteMengeParam inParam, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DoneState?  gescanned, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool gescannedSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DoneState?  gewogen, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool gewogenSpecified) {
            // Unlike the UnterSN setters above, userContext comes second here, so argument lists
            // cannot be copied between these methods. Each flag is a DoneState? followed directly
            // by its own Specified bool, and each pair must stay adjacent and in this order in the
            // array.
            object[] results = this.Invoke("SetArbeitsscheinVerpackteMengeAndUnterSNFlags", new object[] {
                        inParam,
                        userContext,
                        untersnID,
                        gescanned,
                        gescannedSpecified,
                        gewogen,
                        gewogenSpecified});
            // The combined update returns only a ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetArbeitsscheinVerpackteMengeAndUnterSNFlags(ArbeitsscheinVerpackteMengeParam inParam, UserContext userContext, string untersnID, DoneState?  gescanned, bool gescannedSpecified, DoneState?  gewogen, bool gewogenSpecified, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the combined call; the seven values are in exactly the same
            // positions as in the blocking method.
            return this.BeginInvoke("SetArbeitsscheinVerpackteMengeAndUnterSNFlags", new object[] {
                        inParam,
                        userContext,
                        untersnID,
                        gescanned,
                        gescannedSpecified,
                        gewogen,
                        gewogenSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetArbeitsscheinVerpackteMengeAndUnterSNFlags(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginSetArbeitsscheinVerpackteMengeAndUnterSNFlags;
            // errors from that call are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is the ServiceResult of the combined update.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ArbeitsscheinVerpackteMengeParam inParam, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DoneState?  gescanned, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool gescannedSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DoneState?  gewogen, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool gewogenSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DMCEvidence evidence) {
            // Same as SetArbeitsscheinVerpackteMengeAndUnterSNFlags, with evidence appended last.
            // Here evidence follows the flags, unlike SetUnterSNScannedWithEvidence, where it
            // comes before userContext.
            object[] results = this.Invoke("SetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence", new object[] {
                        inParam,
                        userContext,
                        untersnID,
                        gescanned,
                        gescannedSpecified,
                        gewogen,
                        gewogenSpecified,
                        evidence});
            // Only the ServiceResult is returned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence(ArbeitsscheinVerpackteMengeParam inParam, UserContext userContext, string untersnID, DoneState?  gescanned, bool gescannedSpecified, DoneState?  gewogen, bool gewogenSpecified, DMCEvidence evidence, System.AsyncCallback callback, object asyncState) {
            // Starts the evidence variant asynchronously; evidence must stay in the eighth
            // position.
            return this.BeginInvoke("SetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence", new object[] {
                        inParam,
                        userContext,
                        untersnID,
                        gescanned,
                        gescannedSpecified,
                        gewogen,
                        gewogenSpecified,
                        evidence}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence(System.IAsyncResult asyncResult) {
            // Waits for the call begun by
            // BeginSetArbeitsscheinVerpackteMengeAndUnterSNFlagsAndEvidence and rethrows any error
            // raised during it.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 carries the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetNextVal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetNextVal([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sequenceName, long startWith, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startWithSpecified, out long nextval, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool nextvalSpecified) {
            // With startWithSpecified false, the startWith element is omitted. For example,
            // startWith 100 with the flag false sends no 100 at all. The two out parameters are
            // not in the request.
            object[] results = this.Invoke("GetNextVal", new object[] {
                        userContext,
                        sequenceName,
                        startWith,
                        startWithSpecified});
            // The reply has three slots: ServiceResult, nextval, nextvalSpecified. nextval is
            // unboxed from slot 1 as a long.
            nextval = ((long)(results[1]));
            // nextvalSpecified reports whether the response contained a nextval element; when it
            // is false, the number in nextval did not come from the response.
            nextvalSpecified = ((bool)(results[2]));
            // Returns the ServiceResult after both out values are set.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNextVal(UserContext userContext, string sequenceName, long startWith, bool startWithSpecified, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetNextVal; nextval and its flag are obtained from
            // EndGetNextVal.
            return this.BeginInvoke("GetNextVal", new object[] {
                        userContext,
                        sequenceName,
                        startWith,
                        startWithSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndGetNextVal(System.IAsyncResult asyncResult, out long nextval, out bool nextvalSpecified) {
            // Waits for the call begun by BeginGetNextVal; a fault here leaves both out values
            // unassigned because the exception escapes first.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 holds the long value, as in the blocking GetNextVal.
            nextval = ((long)(results[1]));
            // Slot 2 tells whether the value in slot 1 was present in the response.
            nextvalSpecified = ((bool)(results[2]));
            // Slot 0 is the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetUnterSNProdCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetUnterSNProdCount([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UnterSNFilter filter, out long count, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool countSpecified) {
            // Sends userContext and an UnterSNFilter; the count comes back as a long with a
            // Specified flag instead of being part of the request.
            object[] results = this.Invoke("GetUnterSNProdCount", new object[] {
                        userContext,
                        filter});
            // The count is unboxed from slot 1 as a long.
            count = ((long)(results[1]));
            // countSpecified false means the response carried no count element, so a count of 0
            // should then not be read as a real total.
            countSpecified = ((bool)(results[2]));
            // Returns the ServiceResult once count and its flag are assigned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUnterSNProdCount(UserContext userContext, UnterSNFilter filter, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetUnterSNProdCount; the filter is passed in the same position.
            return this.BeginInvoke("GetUnterSNProdCount", new object[] {
                        userContext,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndGetUnterSNProdCount(System.IAsyncResult asyncResult, out long count, out bool countSpecified) {
            // Waits for the call begun by BeginGetUnterSNProdCount and rethrows any error raised
            // in it.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the long count from slot 1.
            count = ((long)(results[1]));
            // Reads countSpecified from slot 2.
            countSpecified = ((bool)(results[2]));
            // Returns the ServiceResult from slot 0.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetUngepruefteMenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetUngepruefteMenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prodID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string arbschID, double value, [System.Xml.Serialization.XmlIgnoreAttribute()] bool valueSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Sends the double value only when valueSpecified is true. For example, value 12.5
            // with the flag true writes 12.5, while the same value with false writes no value
            // element.
            object[] results = this.Invoke("SetUngepruefteMenge", new object[] {
                        prodID,
                        arbschID,
                        value,
                        valueSpecified,
                        userContext});
            // This operation returns just a ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUngepruefteMenge(string prodID, string arbschID, double value, bool valueSpecified, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Starts SetUngepruefteMenge asynchronously; prodID and arbschID keep their order
            // before the value pair.
            return this.BeginInvoke("SetUngepruefteMenge", new object[] {
                        prodID,
                        arbschID,
                        value,
                        valueSpecified,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetUngepruefteMenge(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginSetUngepruefteMenge; any fault surfaces here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetUngepruefteMenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetUngepruefteMenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prodID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string arbschID, out double value, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool valueSpecified) {
            // Reads the quantity for the prodID and arbschID pair; only these two strings are
            // sent.
            object[] results = this.Invoke("GetUngepruefteMenge", new object[] {
                        prodID,
                        arbschID});
            // The double in slot 1 is the returned value.
            value = ((double)(results[1]));
            // valueSpecified tells whether slot 1 came from an element in the response; a false
            // flag makes value meaningless.
            valueSpecified = ((bool)(results[2]));
            // Returns the ServiceResult after both outputs are set.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUngepruefteMenge(string prodID, string arbschID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetUngepruefteMenge.
            return this.BeginInvoke("GetUngepruefteMenge", new object[] {
                        prodID,
                        arbschID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndGetUngepruefteMenge(System.IAsyncResult asyncResult, out double value, out bool valueSpecified) {
            // Waits for the call begun by BeginGetUngepruefteMenge; errors from that call are
            // thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 holds the double value.
            value = ((double)(results[1]));
            // Slot 2 holds its Specified flag.
            valueSpecified = ((bool)(results[2]));
            // Slot 0 holds the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/AddGewichtsermittlung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult AddGewichtsermittlung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prodID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GewichtMessung messung, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Passes a GewichtMessung for a prodID and artID pair. There are no Specified flags,
            // so every element is sent, and a null messung becomes a nil element.
            object[] results = this.Invoke("AddGewichtsermittlung", new object[] {
                        prodID,
                        artID,
                        messung,
                        userContext});
            // Only the ServiceResult is returned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddGewichtsermittlung(string prodID, string artID, GewichtMessung messung, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of AddGewichtsermittlung with the same four values in order.
            return this.BeginInvoke("AddGewichtsermittlung", new object[] {
                        prodID,
                        artID,
                        messung,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndAddGewichtsermittlung(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginAddGewichtsermittlung and rethrows any error raised
            // in it.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 carries the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/SetUnterSNDMCEvidence", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetUnterSNDMCEvidence([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string untersnID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DMCEvidence evidence, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Attaches DMCEvidence to an UnterSN without changing any flag. Of the operations
            // here, this is the one that sends evidence alone.
            object[] results = this.Invoke("SetUnterSNDMCEvidence", new object[] {
                        untersnID,
                        evidence,
                        userContext});
            // Returns the ServiceResult from slot 0.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUnterSNDMCEvidence(string untersnID, DMCEvidence evidence, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of SetUnterSNDMCEvidence; the argument order is unchanged.
            return this.BeginInvoke("SetUnterSNDMCEvidence", new object[] {
                        untersnID,
                        evidence,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndSetUnterSNDMCEvidence(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginSetUnterSNDMCEvidence; a SOAP fault is rethrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the ServiceResult.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetSumArbschrittStartMenge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetSumArbschrittStartMenge([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string arbschid, out double menge, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool mengeSpecified) {
            // Sends only arbschid; menge and its flag come back as out values.
            object[] results = this.Invoke("GetSumArbschrittStartMenge", new object[] {
                        arbschid});
            // The sum arrives in slot 1 as a double.
            menge = ((double)(results[1]));
            // mengeSpecified reports whether the response included menge; when it is false, menge
            // is not a server value.
            mengeSpecified = ((bool)(results[2]));
            // Returns the ServiceResult after menge and its flag are assigned.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSumArbschrittStartMenge(string arbschid, System.AsyncCallback callback, object asyncState) {
            // Starts GetSumArbschrittStartMenge asynchronously.
            return this.BeginInvoke("GetSumArbschrittStartMenge", new object[] {
                        arbschid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndGetSumArbschrittStartMenge(System.IAsyncResult asyncResult, out double menge, out bool mengeSpecified) {
            // Waits for the call begun by BeginGetSumArbschrittStartMenge and rethrows any error
            // from it.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the double from slot 1.
            menge = ((double)(results[1]));
            // Reads the Specified flag from slot 2.
            mengeSpecified = ((bool)(results[2]));
            // Returns the ServiceResult from slot 0.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/RueckmeldenArbeitsschein", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult RueckmeldenArbeitsschein([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Arbeitsschein arbeitsschein, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")] Arbeitsscheinseriennummer[] arbeitsscheinseriennummern, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, double menge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mengeSpecified, double mengeAusschuss, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mengeAusschussSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // Eight values go out by position. The array of Arbeitsscheinseriennummer items is
            // written with items in the data-contract namespace given in the attribute, and a null
            // array becomes a nil element. For example, menge 5 with mengeSpecified true and
            // mengeAusschuss 0 with mengeAusschussSpecified false sends 5 and no mengeAusschuss
            // element, which differs from sending 0.
            object[] results = this.Invoke("RueckmeldenArbeitsschein", new object[] {
                        arbeitsschein,
                        arbeitsscheinseriennummern,
                        stplid,
                        menge,
                        mengeSpecified,
                        mengeAusschuss,
                        mengeAusschussSpecified,
                        userContext});
            // Returns only the ServiceResult; the array passed in is not read back.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRueckmeldenArbeitsschein(Arbeitsschein arbeitsschein, Arbeitsscheinseriennummer[] arbeitsscheinseriennummern, string stplid, double menge, bool mengeSpecified, double mengeAusschuss, bool mengeAusschussSpecified, UserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of RueckmeldenArbeitsschein; each Specified flag must stay right
            // after its double.
            return this.BeginInvoke("RueckmeldenArbeitsschein", new object[] {
                        arbeitsschein,
                        arbeitsscheinseriennummern,
                        stplid,
                        menge,
                        mengeSpecified,
                        mengeAusschuss,
                        mengeAusschussSpecified,
                        userContext}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndRueckmeldenArbeitsschein(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginRueckmeldenArbeitsschein; any fault raised during
            // that call is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is the ServiceResult of the call.
            return ((ServiceResult)(results[0]));
        }
    }
}
