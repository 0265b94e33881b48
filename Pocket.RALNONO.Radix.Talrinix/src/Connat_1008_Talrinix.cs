/*
 * Calls four operations of a remote SOAP service over HTTP and defines the XML-serializable
 * classes that carry their inputs and outputs. Each operation sends one string and receives a
 * ServiceResult as its return value plus one decoded object as an out parameter. Each is offered
 * both as a blocking call and as a Begin/End pair, and both forms read the same positional result
 * array. The data classes are field-backed properties that XmlSerializer reads and writes. Every
 * value-typed property has a companion Specified flag that decides whether the element is written
 * and records whether it was received. ServiceResult also exposes its error list through the
 * IErrormessage interface.
 */
namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ITalrinixService", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Adresse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VkLadeliste))]
    public partial class TalrinixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first string is the SOAPAction header sent with the request. Literal with Wrapped
        /// means the body is a single element named after the operation, with one child per
        /// parameter named after the C# parameter. The return value comes back as
        /// GetVfkStartStellplatzResult. Renaming inStplkode or outStellplatz therefore changes the
        /// element names the server must accept and send.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/GetVfkStartStellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetVfkStartStellplatz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string inStplkode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz outStellplatz) {
            // Only inStplkode goes into the argument array, because out parameters are not part of
            // the request. A null code is sent as a nil element because of IsNullable. SOAP faults
            // and transport errors surface as exceptions from Invoke, and in that case no
            // ServiceResult is returned and outStellplatz is not set.
            object[] results = this.Invoke("GetVfkStartStellplatz", new object[] {
                        inStplkode});
            // Invoke returns the return value at index 0 followed by each out parameter in
            // declaration order, so index 1 is outStellplatz. A nil element arrives as null and
            // the cast passes it through; an object of another type would throw
            // InvalidCastException.
            outStellplatz = ((Stellplatz)(results[1]));
            // The result is returned as received, after the out value has been filled. This method
            // does not look at ResultOK, so the caller decides whether outStellplatz is usable.
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking the caller. The callback runs when the call
        /// completes, and asyncState travels in the returned IAsyncResult. The out value is not
        /// available here: it comes only from EndGetVfkStartStellplatz given this same
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetVfkStartStellplatz(string inStplkode, System.AsyncCallback callback, object asyncState) {
            // The argument array must match the one built by the synchronous method, since both
            // target the same operation description.
            return this.BeginInvoke("GetVfkStartStellplatz", new object[] {
                        inStplkode}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetVfkStartStellplatz. If the response has not arrived
        /// yet, EndInvoke waits for it. Any fault or transport error raised while the call was in
        /// flight is thrown here rather than in the Begin method.
        /// </summary>
        public ServiceResult EndGetVfkStartStellplatz(System.IAsyncResult asyncResult, out Stellplatz outStellplatz) {
            // EndInvoke yields the same array layout as Invoke, so the index handling below
            // mirrors the synchronous method, and both must change together if the operation gains
            // parameters.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 is the single out parameter, outStellplatz; null when the response carries a
            // nil element.
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Same shape as GetVfkStartStellplatz: a barcode string in, a ServiceResult back and a
        /// Barcodedaten object through the out parameter, whose response element is named
        /// barcodedaten. The XmlInclude attributes on the class add Adresse and VkLadeliste to the
        /// serializer's known types for every operation here. An element carrying xsi:type of
        /// either class therefore deserializes as that class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/DecodePalettenetikette", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult DecodePalettenetikette([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barcode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Barcodedaten barcodedaten) {
            // Only the barcode is sent; a null barcode becomes a nil element rather than an
            // omitted one.
            object[] results = this.Invoke("DecodePalettenetikette", new object[] {
                        barcode});
            // Index 1 holds the Barcodedaten object. It is null when the service sends a nil
            // element, so callers check it before reading Packstuecknummer.
            barcodedaten = ((Barcodedaten)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of DecodePalettenetikette; pass the returned IAsyncResult to
        /// EndDecodePalettenetikette to get the decoded data.
        /// </summary>
        public System.IAsyncResult BeginDecodePalettenetikette(string barcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodePalettenetikette", new object[] {
                        barcode}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows any failure of the call, and unpacks the result array exactly
        /// as the synchronous method does.
        /// </summary>
        public ServiceResult EndDecodePalettenetikette(System.IAsyncResult asyncResult, out Barcodedaten barcodedaten) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 is barcodedaten, the only out parameter of this operation.
            barcodedaten = ((Barcodedaten)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Same pattern again: barcode in, ServiceResult returned, Lieferscheindaten delivered
        /// through the out parameter named lieferscheindaten.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/DecodeLieferscheinbarcodedaten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult DecodeLieferscheinbarcodedaten([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barcode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Lieferscheindaten lieferscheindaten) {
            // The request carries only the barcode; the delivery-note data exists only in the
            // response.
            object[] results = this.Invoke("DecodeLieferscheinbarcodedaten", new object[] {
                        barcode});
            // Index 1 holds the decoded Lieferscheindaten or null for a nil element. Its
            // value-typed members still need their Specified flags checked, since absent numbers
            // and dates read as defaults.
            lieferscheindaten = ((Lieferscheindaten)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Starts DecodeLieferscheinbarcodedaten asynchronously; the result and out value come from
        /// EndDecodeLieferscheinbarcodedaten.
        /// </summary>
        public System.IAsyncResult BeginDecodeLieferscheinbarcodedaten(string barcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodeLieferscheinbarcodedaten", new object[] {
                        barcode}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous call and unpacks results in the same order as the blocking
        /// method: ServiceResult first, then lieferscheindaten.
        /// </summary>
        public ServiceResult EndDecodeLieferscheinbarcodedaten(System.IAsyncResult asyncResult, out Lieferscheindaten lieferscheindaten) {
            object[] results = this.EndInvoke(asyncResult);
            lieferscheindaten = ((Lieferscheindaten)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// The out parameter is named lieferscheindaten but typed BestellbewegungsdatenAusBarcode.
        /// The name, not the type, sets the response element the serializer looks for, so the
        /// server must send an element called lieferscheindaten. Renaming the parameter would
        /// change that expectation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ITalrinixService/DecodeBestellbewegungsBarcodedaten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult DecodeBestellbewegungsBarcodedaten([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barcode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out BestellbewegungsdatenAusBarcode lieferscheindaten) {
            // As in the other operations, only the barcode is placed in the request array.
            object[] results = this.Invoke("DecodeBestellbewegungsBarcodedaten", new object[] {
                        barcode});
            // Index 1 is cast to BestellbewegungsdatenAusBarcode; null passes through, and a
            // different type throws InvalidCastException.
            lieferscheindaten = ((BestellbewegungsdatenAusBarcode)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of DecodeBestellbewegungsBarcodedaten; the out data is only
        /// obtainable from the matching End call.
        /// </summary>
        public System.IAsyncResult BeginDecodeBestellbewegungsBarcodedaten(string barcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodeBestellbewegungsBarcodedaten", new object[] {
                        barcode}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginDecodeBestellbewegungsBarcodedaten, waiting if necessary and
        /// rethrowing any error from the call.
        /// </summary>
        public ServiceResult EndDecodeBestellbewegungsBarcodedaten(System.IAsyncResult asyncResult, out BestellbewegungsdatenAusBarcode lieferscheindaten) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index 1 cast as the synchronous method, giving the order movement data or null.
            lieferscheindaten = ((BestellbewegungsdatenAusBarcode)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class ServiceResult : IServiceResult {
        
        /// <summary>
        /// Status block returned by all four operations of TalrinixService, implementing
        /// IServiceResult so callers can handle it through the interface. Errormessage is written
        /// as a wrapper element with one child per entry. A null array travels as a nil element and
        /// an empty array as an empty wrapper. DebuggerStepThrough on each class here makes the
        /// debugger step over these accessors.
        /// </summary>
        private Errormessage[] errormessageField;
        
        /// <summary>
        /// Exception details are plain strings; being reference types they need no Specified flag,
        /// and null is written as a nil element.
        /// </summary>
        private string exceptionStacktraceField;
        
        private string exceptionmessageField;
        
        /// <summary>
        /// ResultNr is an int that cannot be null, so resultNrFieldSpecified records whether it was
        /// present. A 0 with the flag false means the element was absent, not that the number was
        /// zero.
        /// </summary>
        private int resultNrField;
        
        private bool resultNrFieldSpecified;
        
        /// <summary>
        /// ResultOK defaults to false. If the response lacks the element, ResultOK reads false with
        /// ResultOKSpecified also false, which can be told apart from an explicit false only
        /// through the flag.
        /// </summary>
        private bool resultOKField;
        
        private bool resultOKFieldSpecified;
        
        /// <summary>
        /// ResultWithWarning follows the same rule: its value is meaningful only when
        /// ResultWithWarningSpecified is true.
        /// </summary>
        private bool resultWithWarningField;
        
        private bool resultWithWarningFieldSpecified;
        
        /// <summary>
        /// XmlArray with IsNullable makes the serializer expect a wrapper element around the
        /// Errormessage entries, with nil meaning no array at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Errormessage[] Errormessage {
            get {
                return this.errormessageField;
            }
            set {
                this.errormessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExceptionStacktrace {
            get {
                return this.exceptionStacktraceField;
            }
            set {
                this.exceptionStacktraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Exceptionmessage {
            get {
                return this.exceptionmessageField;
            }
            set {
                this.exceptionmessageField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this property with ResultNrSpecified. When writing, it emits
        /// ResultNr only if that flag is true. When reading, it sets the flag to true on seeing the
        /// element. Example: ResultNr = 3 with ResultNrSpecified left false sends no ResultNr
        /// element.
        /// </summary>
        public int ResultNr {
            get {
                return this.resultNrField;
            }
            set {
                this.resultNrField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer uses it only through the
        /// naming convention.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResultNrSpecified {
            get {
                return this.resultNrFieldSpecified;
            }
            set {
                this.resultNrFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Read ResultOK together with ResultOKSpecified, because a missing element and a false
        /// value look the same here.
        /// </summary>
        public bool ResultOK {
            get {
                return this.resultOKField;
            }
            set {
                this.resultOKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResultOKSpecified {
            get {
                return this.resultOKFieldSpecified;
            }
            set {
                this.resultOKFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same value-plus-flag pairing as ResultOK; a missing element reads as false.
        /// </summary>
        public bool ResultWithWarning {
            get {
                return this.resultWithWarningField;
            }
            set {
                this.resultWithWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResultWithWarningSpecified {
            get {
                return this.resultWithWarningFieldSpecified;
            }
            set {
                this.resultWithWarningFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Differs from Errormessage only by the capital M. It returns the same array typed as
        /// IErrormessage[] through array covariance, without copying, and is null when Errormessage
        /// is null. Because the underlying array is still Errormessage[], storing another
        /// IErrormessage implementation into it throws ArrayTypeMismatchException. XmlIgnore is
        /// needed because XmlSerializer cannot serialize interface-typed members and would
        /// otherwise write the list twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public IErrormessage[] ErrorMessage
        {
            get { return this.Errormessage; }
        }
}
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class Errormessage : IErrormessage {
        
        /// <summary>
        /// Each entry pairs a message text with its language; both are strings and either may
        /// arrive as a nil element.
        /// </summary>
        private string languageField;
        
        private string messageField;
        
        /// <summary>
        /// Language is passed through as received; nothing here checks or normalises it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public partial class BestellbewegungsdatenAusBarcode {
        
        /// <summary>
        /// This class lives in the Talrinix data-contract namespace, while ServiceResult and
        /// Errormessage use the Interface namespace. Each XmlType namespace must match the
        /// server's, or the elements deserialize as null.
        /// </summary>
        private string artikelField;
        
        /// <summary>
        /// The string members here (Artikel, Barcode, Bestellung, Bestellungregister, Seriennummer)
        /// may each be null, while the three numeric members carry Specified flags.
        /// </summary>
        private string barcodeField;
        
        private string bestellungField;
        
        /// <summary>
        /// Bestellungjahr reads 0 when absent; check BestellungjahrSpecified rather than testing
        /// for 0.
        /// </summary>
        private int bestellungjahrField;
        
        private bool bestellungjahrFieldSpecified;
        
        /// <summary>
        /// Bestellungnummer follows the same rule; a 0 without BestellungnummerSpecified means the
        /// element was missing.
        /// </summary>
        private int bestellungnummerField;
        
        private bool bestellungnummerFieldSpecified;
        
        private string bestellungregisterField;
        
        /// <summary>
        /// Menge is a double, so fractional quantities such as 2.5 are representable. XmlSerializer
        /// writes it in culture-independent form with a dot, whatever the local culture.
        /// </summary>
        private double mengeField;
        
        private bool mengeFieldSpecified;
        
        private string seriennummerField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artikel {
            get {
                return this.artikelField;
            }
            set {
                this.artikelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Bestellung {
            get {
                return this.bestellungField;
            }
            set {
                this.bestellungField = value;
            }
        }
        
        public int Bestellungjahr {
            get {
                return this.bestellungjahrField;
            }
            set {
                this.bestellungjahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestellungjahrSpecified {
            get {
                return this.bestellungjahrFieldSpecified;
            }
            set {
                this.bestellungjahrFieldSpecified = value;
            }
        }
        
        public int Bestellungnummer {
            get {
                return this.bestellungnummerField;
            }
            set {
                this.bestellungnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestellungnummerSpecified {
            get {
                return this.bestellungnummerFieldSpecified;
            }
            set {
                this.bestellungnummerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Bestellungregister {
            get {
                return this.bestellungregisterField;
            }
            set {
                this.bestellungregisterField = value;
            }
        }
        
        /// <summary>
        /// Setting Menge = 2.5 without MengeSpecified = true sends no Menge element at all.
        /// </summary>
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MengeSpecified {
            get {
                return this.mengeFieldSpecified;
            }
            set {
                this.mengeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Seriennummer is a plain string, so it has no Specified flag; null is sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Seriennummer {
            get {
                return this.seriennummerField;
            }
            set {
                this.seriennummerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public partial class Lieferscheindaten {
        
        /// <summary>
        /// Received as the out value of DecodeLieferscheinbarcodedaten; Barcode is the only
        /// reference-typed member and may be null.
        /// </summary>
        private string barcodeField;
        
        /// <summary>
        /// Lieferantnummer is a long, so values beyond the int range fit. Like the other numbers
        /// here it is paired with a Specified flag.
        /// </summary>
        private long lieferantnummerField;
        
        private bool lieferantnummerFieldSpecified;
        
        /// <summary>
        /// Lieferscheindatum is DateTime.MinValue when the element is absent;
        /// LieferscheindatumSpecified tells that case apart from a real date.
        /// </summary>
        private System.DateTime lieferscheindatumField;
        
        private bool lieferscheindatumFieldSpecified;
        
        /// <summary>
        /// Lieferscheinnummer is an int and reads 0 when missing; LieferscheinnummerSpecified tells
        /// the two apart.
        /// </summary>
        private int lieferscheinnummerField;
        
        private bool lieferscheinnummerFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        public long Lieferantnummer {
            get {
                return this.lieferantnummerField;
            }
            set {
                this.lieferantnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LieferantnummerSpecified {
            get {
                return this.lieferantnummerFieldSpecified;
            }
            set {
                this.lieferantnummerFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialized as an xs:dateTime value, and only when LieferscheindatumSpecified is true.
        /// </summary>
        public System.DateTime Lieferscheindatum {
            get {
                return this.lieferscheindatumField;
            }
            set {
                this.lieferscheindatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LieferscheindatumSpecified {
            get {
                return this.lieferscheindatumFieldSpecified;
            }
            set {
                this.lieferscheindatumFieldSpecified = value;
            }
        }
        
        public int Lieferscheinnummer {
            get {
                return this.lieferscheinnummerField;
            }
            set {
                this.lieferscheinnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LieferscheinnummerSpecified {
            get {
                return this.lieferscheinnummerFieldSpecified;
            }
            set {
                this.lieferscheinnummerFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public partial class Barcodedaten {
        
        /// <summary>
        /// Out value of DecodePalettenetikette. With only two string members it has no Specified
        /// flags, and either member may be null.
        /// </summary>
        private string barcodeField;
        
        /// <summary>
        /// Packstuecknummer is kept as a string, so leading zeros or letters survive the round trip
        /// unchanged.
        /// </summary>
        private string packstuecknummerField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Packstuecknummer {
            get {
                return this.packstuecknummerField;
            }
            set {
                this.packstuecknummerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public partial class ICUmlagerungsauftragParams {
        
        /// <summary>
        /// Eilauftrag and UmlagaufDurchfuehren are ints, not bools, so the XML carries a number.
        /// Each is sent only when its Specified flag is true, so an int left at 0 with the flag
        /// false is omitted rather than sent as 0.
        /// </summary>
        private int eilauftragField;
        
        private bool eilauftragFieldSpecified;
        
        /// <summary>
        /// The three Stplid strings are written as nil elements when null rather than being left
        /// out, because of IsNullable.
        /// </summary>
        private string quellStplidField;
        
        private string uDCStplidField;
        
        private int umlagaufDurchfuehrenField;
        
        private bool umlagaufDurchfuehrenFieldSpecified;
        
        private string zielStplidField;
        
        /// <summary>
        /// Set EilauftragSpecified to true together with this value, or the serializer drops it.
        /// </summary>
        public int Eilauftrag {
            get {
                return this.eilauftragField;
            }
            set {
                this.eilauftragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EilauftragSpecified {
            get {
                return this.eilauftragFieldSpecified;
            }
            set {
                this.eilauftragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string QuellStplid {
            get {
                return this.quellStplidField;
            }
            set {
                this.quellStplidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UDCStplid {
            get {
                return this.uDCStplidField;
            }
            set {
                this.uDCStplidField = value;
            }
        }
        
        /// <summary>
        /// Like Eilauftrag, this number reaches the XML only when UmlagaufDurchfuehrenSpecified is
        /// true.
        /// </summary>
        public int UmlagaufDurchfuehren {
            get {
                return this.umlagaufDurchfuehrenField;
            }
            set {
                this.umlagaufDurchfuehrenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UmlagaufDurchfuehrenSpecified {
            get {
                return this.umlagaufDurchfuehrenFieldSpecified;
            }
            set {
                this.umlagaufDurchfuehrenFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ZielStplid is independent of QuellStplid here; no member checks that the two differ or
        /// that either is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZielStplid {
            get {
                return this.zielStplidField;
            }
            set {
                this.zielStplidField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public partial class ICArbschProdStuFilter {
        
        /// <summary>
        /// ArbschID is a nullable string written as nil when null; the two bool filters below each
        /// carry a Specified flag.
        /// </summary>
        private string arbschIDField;
        
        /// <summary>
        /// A Nullable&lt;bool&gt; with IsNullable and a Specified flag gives three wire states.
        /// With the flag false the element is omitted. With the flag true and null, it is written
        /// as xsi:nil. With the flag true and a value, true or false is written. Example: to send
        /// an explicit nil, set GeradeImAuslagernAKA = null and GeradeImAuslagernAKASpecified =
        /// true.
        /// </summary>
        private System.Nullable<bool> geradeImAuslagernAKAField;
        
        private bool geradeImAuslagernAKAFieldSpecified;
        
        /// <summary>
        /// NurAKA is a plain bool, so false and not sent differ only through NurAKASpecified.
        /// </summary>
        private bool nurAKAField;
        
        private bool nurAKAFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArbschID {
            get {
                return this.arbschIDField;
            }
            set {
                this.arbschIDField = value;
            }
        }
        
        /// <summary>
        /// Reading null here after deserialization means a nil element if
        /// GeradeImAuslagernAKASpecified is true, and no element at all if it is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> GeradeImAuslagernAKA {
            get {
                return this.geradeImAuslagernAKAField;
            }
            set {
                this.geradeImAuslagernAKAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeradeImAuslagernAKASpecified {
            get {
                return this.geradeImAuslagernAKAFieldSpecified;
            }
            set {
                this.geradeImAuslagernAKAFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Assign NurAKASpecified = true alongside this value; otherwise even true is not sent.
        /// </summary>
        public bool NurAKA {
            get {
                return this.nurAKAField;
            }
            set {
                this.nurAKAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NurAKASpecified {
            get {
                return this.nurAKAFieldSpecified;
            }
            set {
                this.nurAKAFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class Zahlungsart {
        
        /// <summary>
        /// Record with an id (Zartid), a code (Zartkode), names in three languages and remarks held
        /// as a Texte array. Value-typed members carry Specified flags.
        /// </summary>
        private string firmaidField;
        
        /// <summary>
        /// Gesperrt is a DateTime and Inaktiv an int, not bools. When absent they default to
        /// DateTime.MinValue and 0, so GesperrtSpecified and InaktivSpecified show whether the
        /// service sent them.
        /// </summary>
        private System.DateTime gesperrtField;
        
        private bool gesperrtFieldSpecified;
        
        private int inaktivField;
        
        private bool inaktivFieldSpecified;
        
        /// <summary>
        /// Modifydate behaves the same way: MinValue when absent, distinguishable only through
        /// ModifydateSpecified.
        /// </summary>
        private System.DateTime modifydateField;
        
        private bool modifydateFieldSpecified;
        
        /// <summary>
        /// Zartbemerkung holds Texte entries; a null array arrives as a nil wrapper and an empty
        /// array as an empty one.
        /// </summary>
        private Texte[] zartbemerkungField;
        
        /// <summary>
        /// One name per language in separate string fields; each may be null independently of the
        /// others.
        /// </summary>
        private string zartbezeichnungDEField;
        
        private string zartbezeichnungENField;
        
        private string zartbezeichnungITField;
        
        /// <summary>
        /// Zartdokument and Zartinsalesappanzeigen are ints with Specified flags; 0 with the flag
        /// false means not received.
        /// </summary>
        private int zartdokumentField;
        
        private bool zartdokumentFieldSpecified;
        
        private string zartidField;
        
        private int zartinsalesappanzeigenField;
        
        private bool zartinsalesappanzeigenFieldSpecified;
        
        private string zartkodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        public System.DateTime Gesperrt {
            get {
                return this.gesperrtField;
            }
            set {
                this.gesperrtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GesperrtSpecified {
            get {
                return this.gesperrtFieldSpecified;
            }
            set {
                this.gesperrtFieldSpecified = value;
            }
        }
        
        public int Inaktiv {
            get {
                return this.inaktivField;
            }
            set {
                this.inaktivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InaktivSpecified {
            get {
                return this.inaktivFieldSpecified;
            }
            set {
                this.inaktivFieldSpecified = value;
            }
        }
        
        public System.DateTime Modifydate {
            get {
                return this.modifydateField;
            }
            set {
                this.modifydateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifydateSpecified {
            get {
                return this.modifydateFieldSpecified;
            }
            set {
                this.modifydateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlArray wraps the Texte entries in a single Zartbemerkung element, with one child per
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Texte[] Zartbemerkung {
            get {
                return this.zartbemerkungField;
            }
            set {
                this.zartbemerkungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZartbezeichnungDE {
            get {
                return this.zartbezeichnungDEField;
            }
            set {
                this.zartbezeichnungDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZartbezeichnungEN {
            get {
                return this.zartbezeichnungENField;
            }
            set {
                this.zartbezeichnungENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZartbezeichnungIT {
            get {
                return this.zartbezeichnungITField;
            }
            set {
                this.zartbezeichnungITField = value;
            }
        }
        
        public int Zartdokument {
            get {
                return this.zartdokumentField;
            }
            set {
                this.zartdokumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZartdokumentSpecified {
            get {
                return this.zartdokumentFieldSpecified;
            }
            set {
                this.zartdokumentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zartid {
            get {
                return this.zartidField;
            }
            set {
                this.zartidField = value;
            }
        }
        
        public int Zartinsalesappanzeigen {
            get {
                return this.zartinsalesappanzeigenField;
            }
            set {
                this.zartinsalesappanzeigenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZartinsalesappanzeigenSpecified {
            get {
                return this.zartinsalesappanzeigenFieldSpecified;
            }
            set {
                this.zartinsalesappanzeigenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zartkode {
            get {
                return this.zartkodeField;
            }
            set {
                this.zartkodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class Texte {
        
        /// <summary>
        /// Each Texte entry appears inside an array such as Zartbemerkung. All four string members
        /// may be null.
        /// </summary>
        private string spridField;
        
        private string textField;
        
        private string textlangField;
        
        private string txtidField;
        
        /// <summary>
        /// Typ is typed TextTyp and paired with typFieldSpecified, so it is written only when that
        /// flag is true.
        /// </summary>
        private TextTyp typField;
        
        private bool typFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sprid {
            get {
                return this.spridField;
            }
            set {
                this.spridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Textlang {
            get {
                return this.textlangField;
            }
            set {
                this.textlangField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Txtid {
            get {
                return this.txtidField;
            }
            set {
                this.txtidField = value;
            }
        }
        
        /// <summary>
        /// When reading, TypSpecified tells whether Typ was present or is still its default value.
        /// </summary>
        public TextTyp Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class Sortimentcluster {
        
        /// <summary>
        /// Ebene is an int with a Specified flag; the three string ids may each be null.
        /// </summary>
        private int ebeneField;
        
        private bool ebeneFieldSpecified;
        
        private string klaidField;
        
        private string kunidField;
        
        private string kunid_EbeneField;
        
        public int Ebene {
            get {
                return this.ebeneField;
            }
            set {
                this.ebeneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EbeneSpecified {
            get {
                return this.ebeneFieldSpecified;
            }
            set {
                this.ebeneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Klaid {
            get {
                return this.klaidField;
            }
            set {
                this.klaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kunid {
            get {
                return this.kunidField;
            }
            set {
                this.kunidField = value;
            }
        }
        
        /// <summary>
        /// The underscore is kept in the element name the serializer uses, so the XML element is
        /// Kunid_Ebene.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kunid_Ebene {
            get {
                return this.kunid_EbeneField;
            }
            set {
                this.kunid_EbeneField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class Mwstkodes {
        
        /// <summary>
        /// Three strings only, so no Specified flags; each is written as a nil element when null.
        /// </summary>
        private string firmaidField;
        
        private string mwstidField;
        
        private string mwstkodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Mwstid {
            get {
                return this.mwstidField;
            }
            set {
                this.mwstidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Mwstkode {
            get {
                return this.mwstkodeField;
            }
            set {
                this.mwstkodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public partial class Lieferbedingung {
        
        /// <summary>
        /// Same layout as Zahlungsart without the remarks, document and app fields: ids, codes,
        /// names in DE, EN and IT, and Gesperrt, Inaktiv and Modifydate with Specified flags.
        /// </summary>
        private string firmaidField;
        
        /// <summary>
        /// Gesperrt is DateTime.MinValue when absent; check GesperrtSpecified before treating it as
        /// a real date.
        /// </summary>
        private System.DateTime gesperrtField;
        
        private bool gesperrtFieldSpecified;
        
        /// <summary>
        /// Inaktiv is an int, so a received value is a number rather than true or false. Without
        /// InaktivSpecified a 0 is ambiguous.
        /// </summary>
        private int inaktivField;
        
        private bool inaktivFieldSpecified;
        
        private string liefbedbezeichnungDEField;
        
        private string liefbedbezeichnungENField;
        
        private string liefbedbezeichnungITField;
        
        private string liefbedidField;
        
        private string liefbedkodeField;
        
        /// <summary>
        /// Modifydate is sent only when ModifydateSpecified is true and reads as MinValue when
        /// missing.
        /// </summary>
        private System.DateTime modifydateField;
        
        private bool modifydateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        public System.DateTime Gesperrt {
            get {
                return this.gesperrtField;
            }
            set {
                this.gesperrtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GesperrtSpecified {
            get {
                return this.gesperrtFieldSpecified;
            }
            set {
                this.gesperrtFieldSpecified = value;
            }
        }
        
        public int Inaktiv {
            get {
                return this.inaktivField;
            }
            set {
                this.inaktivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InaktivSpecified {
            get {
                return this.inaktivFieldSpecified;
            }
            set {
                this.inaktivFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The three language names are separate strings; a missing translation arrives as null
        /// rather than falling back to another language.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LiefbedbezeichnungDE {
            get {
                return this.liefbedbezeichnungDEField;
            }
            set {
                this.liefbedbezeichnungDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LiefbedbezeichnungEN {
            get {
                return this.liefbedbezeichnungENField;
            }
            set {
                this.liefbedbezeichnungENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LiefbedbezeichnungIT {
            get {
                return this.liefbedbezeichnungITField;
            }
            set {
                this.liefbedbezeichnungITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Liefbedid {
            get {
                return this.liefbedidField;
            }
            set {
                this.liefbedidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Liefbedkode {
            get {
                return this.liefbedkodeField;
            }
            set {
                this.liefbedkodeField = value;
            }
        }
        
        public System.DateTime Modifydate {
            get {
                return this.modifydateField;
            }
            set {
                this.modifydateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifydateSpecified {
            get {
                return this.modifydateFieldSpecified;
            }
            set {
                this.modifydateFieldSpecified = value;
            }
        }
    }
}
