/*
 * Each operation packs its inputs into an object array in parameter order and hands it, with the
 * operation name, to SoapHttpClientProtocol.Invoke. Invoke sends the request synchronously and
 * returns the response parts as an array. The method then casts results[0] to ServiceResult and,
 * where there is an out parameter, results[1] to its type; a nil or missing out element arrives as
 * null. Transport errors and SOAP faults are thrown from Invoke, and StammdatenProxy.Try catches
 * them. Optional value-type inputs travel with an XmlIgnore-marked Specified flag that decides
 * whether the value element is written at all.
 */
namespace Pocket.RALNONO.Radix.StammdatenNS
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the Stammdaten service (document/literal, wrapped). Common.Init sets Url to
    /// &lt;WebService&gt;/StammdatenService.svc. Every operation answers a ServiceResult first; the
    /// out parameters follow in the answer in their declaration order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_IStammdatenService", Namespace = "http://tempuri.org/")]
    public class StammdatenService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sends the scanned text as given. outArtikel may be null even when no exception is
        /// thrown, so callers check ResultOK and the article before use.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetArtikelFromScan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetArtikelFromScan([XmlElement(IsNullable = true)] string inScan, [XmlElement(IsNullable = true)] out Artikel outArtikel)
        {
            // The array order must match the declared parameters, because Invoke pairs the values
            // by position with this method's parameter list to build the wrapped request element.
            object[] results = this.Invoke("GetArtikelFromScan", new object[] { inScan });
            // C# requires the out value to be set before returning; when Invoke throws, this line
            // is never reached and the exception goes to the caller.
            outArtikel = ((Artikel)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// The out parameter is named artikel here, not outArtikel, and XmlSerializer uses
        /// parameter names as the response element names, so renaming it changes which element is
        /// read.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetArtikelDetailData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetArtikelDetailData([XmlElement(IsNullable = true)] string inArtid, [XmlElement(IsNullable = true)] out Artikel artikel)
        {
            // The string must match this C# method's name, because Invoke finds the SOAP mapping
            // by looking up the method of that name.
            object[] results = this.Invoke("GetArtikelDetailData", new object[] { inArtid });
            artikel = ((Artikel)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetSeriennummer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetSeriennummer([XmlElement(IsNullable = true)] string inSeriennummer, [XmlElement(IsNullable = true)] string inArtid, [XmlElement(IsNullable = true)] out Seriennummer outSeriennummer)
        {
            // Serial number comes first, then article id; swapping them at a call site still
            // compiles because both are strings.
            object[] results = this.Invoke("GetSeriennummer", new object[] { inSeriennummer, inArtid });
            outSeriennummer = ((Seriennummer)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetSeriennummerList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetSeriennummerList([XmlElement(IsNullable = true)] SeriennummerFilter inFilter, [XmlArray(IsNullable = true)] out Seriennummer[] outList)
        {
            // A nil list deserializes to null and an empty one to a zero-length array, so callers
            // need to handle both.
            object[] results = this.Invoke("GetSeriennummerList", new object[] { inFilter });
            // The cast throws only if the answer deserialized to another type; null passes through
            // unchanged.
            outList = ((Seriennummer[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetSeriennummernListeFromArtid", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetSeriennummernListeFromArtid([XmlElement(IsNullable = true)] string inArtid, [XmlElement(IsNullable = true)] string inStplid, bool inNurVerfuegbare, [XmlIgnore] bool inNurVerfuegbareSpecified, [XmlArray(IsNullable = true)] out Seriennummer[] outList)
        {
            // Each Specified flag sits right after its value in the array. With
            // inNurVerfuegbareSpecified false the bool is not written, so (true, false) sends no
            // value for it at all.
            object[] results = this.Invoke("GetSeriennummernListeFromArtid", new object[] { inArtid, inStplid, inNurVerfuegbare, inNurVerfuegbareSpecified });
            outList = ((Seriennummer[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/CreateOrSetSeriennummer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateOrSetSeriennummer([XmlElement(IsNullable = true)] SeriennummerFilter inFilter, [XmlElement(IsNullable = true)] UserContext inUserContext, [XmlElement(IsNullable = true)] out Seriennummer outSeriennummer)
        {
            // A null inUserContext is written as a nil element rather than left out, because the
            // parameter is marked nillable.
            object[] results = this.Invoke("CreateOrSetSeriennummer", new object[] { inFilter, inUserContext });
            outSeriennummer = ((Seriennummer)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetArtikelMasseinheitenListe", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetArtikelMasseinheitenListe([XmlElement(IsNullable = true)] string inArtid, Masseinheitentyp inMasseinheitentyp, [XmlIgnore] bool inMasseinheitentypSpecified, [XmlArray(IsNullable = true)] out Artikelmasseinheiten[] outList)
        {
            // inMasseinheitentyp is written only when inMasseinheitentypSpecified is true, and
            // XmlSerializer writes the enum by member name.
            object[] results = this.Invoke("GetArtikelMasseinheitenListe", new object[] { inArtid, inMasseinheitentyp, inMasseinheitentypSpecified });
            outList = ((Artikelmasseinheiten[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/SetArtikelmasseinheitNettogewicht", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetArtikelmasseinheitNettogewicht([XmlElement(IsNullable = true)] string inArtid, [XmlElement(IsNullable = true)] string inMassid, double inNettogewicht, [XmlIgnore] bool inNettogewichtSpecified)
        {
            // This operation has no out value, so only results[0] is read. inNettogewicht 0 with
            // the flag true sends an explicit 0; with the flag false it sends nothing.
            object[] results = this.Invoke("SetArtikelmasseinheitNettogewicht", new object[] { inArtid, inMassid, inNettogewicht, inNettogewichtSpecified });
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Takes both an article id and a customer id, in that order; a null for either is sent as
        /// a nil element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetGebindetypListFromArtikelandKunde", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetGebindetypListFromArtikelandKunde([XmlElement(IsNullable = true)] string inArtid, [XmlElement(IsNullable = true)] string inKunid, [XmlArray(IsNullable = true)] out Gebindetyp[] outList)
        {
            object[] results = this.Invoke("GetGebindetypListFromArtikelandKunde", new object[] { inArtid, inKunid });
            outList = ((Gebindetyp[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetKostenartFromId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetKostenartFromId([XmlElement(IsNullable = true)] string inKoaid, [XmlElement(IsNullable = true)] out Kostenart outKostenart)
        {
            object[] results = this.Invoke("GetKostenartFromId", new object[] { inKoaid });
            outKostenart = ((Kostenart)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Unlike GetKostenartFromId, which needs only the record id, this lookup needs the company
        /// id alongside the code.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetKostenartFromKode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetKostenartFromKode([XmlElement(IsNullable = true)] string inFirmaid, [XmlElement(IsNullable = true)] string inKoakode, [XmlElement(IsNullable = true)] out Kostenart outKostenart)
        {
            object[] results = this.Invoke("GetKostenartFromKode", new object[] { inFirmaid, inKoakode });
            outKostenart = ((Kostenart)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetKostenebeneFromId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetKostenebeneFromId([XmlElement(IsNullable = true)] string inKoeid, [XmlElement(IsNullable = true)] out Kostenebene outKostenebene)
        {
            // As with the other single-object lookups, the out value and the ServiceResult come
            // from the same answer, so a null outKostenebene should be read together with
            // ResultOK.
            object[] results = this.Invoke("GetKostenebeneFromId", new object[] { inKoeid });
            outKostenebene = ((Kostenebene)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Mirrors GetKostenartFromKode for Kostenebene: company id first, then code.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetKostenebeneFromKode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetKostenebeneFromKode([XmlElement(IsNullable = true)] string inFirmaid, [XmlElement(IsNullable = true)] string inKoekode, [XmlElement(IsNullable = true)] out Kostenebene outKostenebene)
        {
            object[] results = this.Invoke("GetKostenebeneFromKode", new object[] { inFirmaid, inKoekode });
            outKostenebene = ((Kostenebene)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/GetLieferantFromNummer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetLieferantFromNummer(long inLieferantnummer, [XmlIgnore] bool inLieferantnummerSpecified, [XmlElement(IsNullable = true)] string inFirmaid, [XmlElement(IsNullable = true)] out Lieferant outLieferant)
        {
            // The long and its flag come before inFirmaid, so the array keeps that order rather
            // than grouping the strings first.
            object[] results = this.Invoke("GetLieferantFromNummer", new object[] { inLieferantnummer, inLieferantnummerSpecified, inFirmaid });
            outLieferant = ((Lieferant)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Creates a print job: the job class and its type, then up to four pairs of parameter
        /// name and value, then the printer.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IStammdatenService/CreateJobexecparameter", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateJobexecparameter([XmlElement(IsNullable = true)] string inFirmaid, [XmlElement(IsNullable = true)] string inJobklasse, [XmlElement(IsNullable = true)] string inJobart, [XmlElement(IsNullable = true)] string inTyp, [XmlElement(IsNullable = true)] string inParameter1, [XmlElement(IsNullable = true)] string inWert1, [XmlElement(IsNullable = true)] string inParameter2, [XmlElement(IsNullable = true)] string inWert2, [XmlElement(IsNullable = true)] string inParameter3, [XmlElement(IsNullable = true)] string inWert3, [XmlElement(IsNullable = true)] string inParameter4, [XmlElement(IsNullable = true)] string inWert4, [XmlElement(IsNullable = true)] string inBemerkung, int inDrucker, [XmlIgnore] bool inDruckerSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext, [XmlElement(IsNullable = true)] out string outJobexecparameterID)
        {
            // Sixteen entries, one per input parameter including inDruckerSpecified. Unused name
            // and value pairs may be null and then go out as nil elements, and inDrucker is sent
            // only when its flag is true. The job id comes back as a string in results[1].
            object[] results = this.Invoke("CreateJobexecparameter", new object[] { inFirmaid, inJobklasse, inJobart, inTyp, inParameter1, inWert1, inParameter2, inWert2, inParameter3, inWert3, inParameter4, inWert4, inBemerkung, inDrucker, inDruckerSpecified, inUserContext });
            outJobexecparameterID = ((string)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }
}
