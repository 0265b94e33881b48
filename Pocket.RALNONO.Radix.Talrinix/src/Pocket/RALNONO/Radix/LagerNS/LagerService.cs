/*
 * Each public method sends one operation of the Lager service through the inherited Invoke and
 * turns the answer back into typed values. Every method packs its in-parameters, including the
 * bool ...Specified flags, into an object array in declaration order and leaves the out-parameters
 * out of it. It then casts results[0] to the return type and, where there is one, results[1] to
 * the out-parameter. The class keeps no state of its own beyond what SoapHttpClientProtocol holds,
 * such as Url. A SOAP fault or transport error comes out of Invoke as an exception, so the method
 * returns nothing and assigns no out-parameter.
 */
namespace Pocket.RALNONO.Radix.LagerNS
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the Lager service (document/literal, wrapped). Common.Init sets Url to
    /// &lt;WebService&gt;/LagerService.svc. The answer holds the result first, then the out
    /// parameters in their declaration order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_ILagerService", Namespace = "http://tempuri.org/")]
    public class LagerService : SoapHttpClientProtocol
    {
        /// <summary>
        /// inMenge is a decimal, while the quantities in the data types are double, so a value
        /// taken from them needs an explicit cast. When inMengeSpecified is false the request
        /// carries no quantity element at all, whatever inMenge holds: inMenge 2.5 with the flag
        /// false sends no quantity. inCheckVerfuegbarkeit and its flag work the same way.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/CreateLagerbuchungInterneUmbuchung", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateLagerbuchungInterneUmbuchung([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inMassID, [XmlElement(IsNullable = true)] string inSNID, decimal inMenge, [XmlIgnore] bool inMengeSpecified, [XmlElement(IsNullable = true)] string inDepotID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] string inDepotID_Ziel, [XmlElement(IsNullable = true)] string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, [XmlIgnore] bool inCheckVerfuegbarkeitSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext, [XmlElement(IsNullable = true)] out Lagerbewegung outLagerbewegung)
        {
            // Twelve values in parameter order; Invoke matches them to the parameters by position.
            // Adding, removing or reordering a parameter needs the same change here. The string
            // must also stay equal to the method name, because Invoke looks up the method's SOAP
            // description by that name.
            object[] results = this.Invoke("CreateLagerbuchungInterneUmbuchung", new object[] { inArtikelID, inMassID, inSNID, inMenge, inMengeSpecified, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, inCheckVerfuegbarkeit, inCheckVerfuegbarkeitSpecified, inUserContext });
            // A missing or nil Lagerbewegung element in the answer gives null here, not an
            // exception, so callers check for null.
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Same layout as the internal transfer, with inKoeid and inKoaid as the eighth and ninth
        /// request values in place of the target depot and place. Both are strings, so the compiler
        /// does not notice if a call site swaps them.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/CreateLagerbuchungManuelleEntnahme", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateLagerbuchungManuelleEntnahme([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inMassID, [XmlElement(IsNullable = true)] string inSNID, decimal inMenge, [XmlIgnore] bool inMengeSpecified, [XmlElement(IsNullable = true)] string inDepotID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] string inKoeid, [XmlElement(IsNullable = true)] string inKoaid, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, [XmlIgnore] bool inCheckVerfuegbarkeitSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext, [XmlElement(IsNullable = true)] out Lagerbewegung outLagerbewegung)
        {
            object[] results = this.Invoke("CreateLagerbuchungManuelleEntnahme", new object[] { inArtikelID, inMassID, inSNID, inMenge, inMengeSpecified, inDepotID, inStellplatzID, inKoeid, inKoaid, inCheckVerfuegbarkeit, inCheckVerfuegbarkeitSpecified, inUserContext });
            outLagerbewegung = ((Lagerbewegung)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>Records a stock correction for the office to check.</summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/CreateLagerkorrekturbriefkastenItem", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult CreateLagerkorrekturbriefkastenItem([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inSNID, [XmlElement(IsNullable = true)] string inDepotID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] string inText, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // There is no out-parameter, so only results[0] is read. A null inText is sent as a
            // nil element because of IsNullable, not left out.
            object[] results = this.Invoke("CreateLagerkorrekturbriefkastenItem", new object[] { inArtikelID, inSNID, inDepotID, inStellplatzID, inText, inUserContext });
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// The quantity comes back wrapped in Artikellagermenge rather than as a bare number.
        /// outArtikellagermenge can be null when the answer has no such element, so check it before
        /// reading Menge.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetArtikelLagermenge", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetArtikelLagermenge([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inDepotID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] out Artikellagermenge outArtikellagermenge)
        {
            object[] results = this.Invoke("GetArtikelLagermenge", new object[] { inArtikelID, inDepotID, inStellplatzID });
            outArtikellagermenge = ((Artikellagermenge)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// The whole filter goes out as one element; NurErsteneintrag inside it is sent only if
        /// NurErsteneintragSpecified is true. An empty list element in the answer yields a
        /// zero-length array, while a nil one yields null, so callers handle both.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetArtikeldepotdatenList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetArtikeldepotdatenList([XmlElement(IsNullable = true)] ArtikeldepotdatenFilter inFilter, [XmlArray(IsNullable = true)] out Artikeldepotdaten[] outList)
        {
            object[] results = this.Invoke("GetArtikeldepotdatenList", new object[] { inFilter });
            outList = ((Artikeldepotdaten[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>
        /// Two string keys go out and an array comes back. The same rules apply: the array is null
        /// for a nil answer element and zero-length for an empty one.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetArtikelstellplatzdaten", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetArtikelstellplatzdaten([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlArray(IsNullable = true)] out Artikelstellplatzdaten[] outList)
        {
            object[] results = this.Invoke("GetArtikelstellplatzdaten", new object[] { inArtikelID, inStellplatzID });
            outList = ((Artikelstellplatzdaten[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        /// <summary>Answers the depot itself; there is no ServiceResult.</summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetDepotAusKonfig", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public Depot GetDepotAusKonfig([XmlElement(IsNullable = true)] string inArt)
        {
            object[] results = this.Invoke("GetDepotAusKonfig", new object[] { inArt });
            // results[0] is the Depot itself, not a ServiceResult, so a server-side failure shows
            // only as an exception from Invoke or as null. LagerProxy.TryGeneric turns the
            // exception case into null as well.
            return ((Depot)(results[0]));
        }

        /// <summary>
        /// inMitInaktiven goes out only when inMitInaktivenSpecified is true. Passing (true, false)
        /// therefore sends the same request as (false, false): no such element. Each returned Depot
        /// carries its own Inaktiv value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetDepotList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetDepotList(bool inMitInaktiven, [XmlIgnore] bool inMitInaktivenSpecified, [XmlArray(IsNullable = true)] out Depot[] outList)
        {
            object[] results = this.Invoke("GetDepotList", new object[] { inMitInaktiven, inMitInaktivenSpecified });
            outList = ((Depot[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetLagerbuchung", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetLagerbuchung([XmlElement(IsNullable = true)] string inLagerID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] out Lager outLager)
        {
            // outLager can be null, and so can its Lagerbewegungen array, so both need a check
            // before walking the movements.
            object[] results = this.Invoke("GetLagerbuchung", new object[] { inLagerID, inStellplatzID });
            outLager = ((Lager)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetSeriennummerLastIn", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetSeriennummerLastIn([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] out StammdatenNS.Seriennummer outSeriennummer)
        {
            // The out type comes from StammdatenNS. It deserializes here because it shares the XML
            // namespace of the Lager contracts.
            object[] results = this.Invoke("GetSeriennummerLastIn", new object[] { inArtikelID, inStellplatzID });
            outSeriennummer = ((StammdatenNS.Seriennummer)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetStellplatzFromID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetStellplatzFromID([XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] out Stellplatz outStellplatz)
        {
            // Looks up one Stellplatz by its ID; a nil answer element leaves outStellplatz null.
            object[] results = this.Invoke("GetStellplatzFromID", new object[] { inStellplatzID });
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetStellplatzVonArtikelDepot", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetStellplatzVonArtikelDepot([XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inDepotID, [XmlElement(IsNullable = true)] out Stellplatz outStellplatz)
        {
            // Same answer shape as GetStellplatzFromID, but keyed by article and depot, so the two
            // are interchangeable only in what they return.
            object[] results = this.Invoke("GetStellplatzVonArtikelDepot", new object[] { inArtikelID, inDepotID });
            outStellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetStellplatzsumme", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetStellplatzsumme([XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] string inArtikelID, [XmlElement(IsNullable = true)] string inSNID, [XmlElement(IsNullable = true)] out Stellplatzsumme outStellplatzsumme)
        {
            // Three keys go out in the order place, article, serial-number ID. This differs from
            // most other methods, which put the article first, so positional arguments are easy to
            // mix up; all three are strings.
            object[] results = this.Invoke("GetStellplatzsumme", new object[] { inStellplatzID, inArtikelID, inSNID });
            outStellplatzsumme = ((Stellplatzsumme)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetStellplatzsummeList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetStellplatzsummeList([XmlElement(IsNullable = true)] StellplatzlisteFilter inFilter, [XmlArray(IsNullable = true)] out Stellplatzsumme[] outList)
        {
            // The filter's Verfuegbar and NegativeBeruecksichtigen reach the server only when
            // their Specified flags are set. Setting Verfuegbar to 1 alone sends a filter with
            // just Stplid.
            object[] results = this.Invoke("GetStellplatzsummeList", new object[] { inFilter });
            outList = ((Stellplatzsumme[])(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/GetUmlagerungsauftrag", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult GetUmlagerungsauftrag([XmlElement(IsNullable = true)] string inUmlagaufid, int inUmlagaufnummer, [XmlIgnore] bool inUmlagaufnummerSpecified, [XmlElement(IsNullable = true)] out Umlagerungsauftrag outUmlagerungsauftrag)
        {
            // With inUmlagaufnummerSpecified false, only the ID element carries a key. With the
            // flag true, the number is sent even when it is 0.
            object[] results = this.Invoke("GetUmlagerungsauftrag", new object[] { inUmlagaufid, inUmlagaufnummer, inUmlagaufnummerSpecified });
            outUmlagerungsauftrag = ((Umlagerungsauftrag)(results[1]));
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/SetLagerbewegungStellplatz", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetLagerbewegungStellplatz([XmlElement(IsNullable = true)] string inLagerID, int inLagerbewposition, [XmlIgnore] bool inLagerbewpositionSpecified, [XmlElement(IsNullable = true)] string inStellplatzID_Alt, [XmlElement(IsNullable = true)] string inStellplatzID_Neu, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // Six values go out, with inLagerbewposition followed by its flag as the second and
            // third. Leaving the flag false drops the position element even when
            // inLagerbewposition holds a valid number.
            object[] results = this.Invoke("SetLagerbewegungStellplatz", new object[] { inLagerID, inLagerbewposition, inLagerbewpositionSpecified, inStellplatzID_Alt, inStellplatzID_Neu, inUserContext });
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/SetStellplatzStatus", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetStellplatzStatus([XmlElement(IsNullable = true)] string inStellplatzID, Stellplatzstatus inStatus, [XmlIgnore] bool inStatusSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // inStatus travels as the member name, not as a number. With inStatusSpecified false
            // no status element goes out. default(Stellplatzstatus) is All, so an unassigned
            // status variable sends All.
            object[] results = this.Invoke("SetStellplatzStatus", new object[] { inStellplatzID, inStatus, inStatusSpecified, inUserContext });
            return ((ServiceResult)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ILagerService/SetStellplatzSummenStatus", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ServiceResult SetStellplatzSummenStatus([XmlElement(IsNullable = true)] string inStellplatzID, [XmlElement(IsNullable = true)] string inArtikelID, Stellplatzstatus inStatus, [XmlIgnore] bool inStatusSpecified, [XmlElement(IsNullable = true)] UserContext inUserContext)
        {
            // Like SetStellplatzStatus, with the article ID inserted between the place ID and the
            // status: five request values in that order.
            object[] results = this.Invoke("SetStellplatzSummenStatus", new object[] { inStellplatzID, inArtikelID, inStatus, inStatusSpecified, inUserContext });
            return ((ServiceResult)(results[0]));
        }
    }
}
