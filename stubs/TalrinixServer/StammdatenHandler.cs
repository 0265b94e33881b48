// Stand-in for the back end: the Stammdaten service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace TalrinixServer
{
    public partial class StammdatenHandler
    {
        private readonly Zustand Z;

        public StammdatenHandler(Zustand zustand)
        {
            Z = zustand;
        }

        private static ServiceResult Ok()
        {
            return Antwort.Ok<ServiceResult>();
        }

        private static ServiceResult Fehler(string text)
        {
            return Antwort.Fehler<ServiceResult>(text);
        }

        public ServiceResult GetArtikelFromScan(string inScan, out Artikel outArtikel)
        {
            string scan = (inScan ?? "").Trim();
            ArtikelSatz a = Z.Artikel.FirstOrDefault(q => string.Equals(q.Artkode, scan, StringComparison.OrdinalIgnoreCase)
                || q.Scankodes.Split(' ').Contains(scan));
            outArtikel = Umwandeln.Artikel(a);
            return a == null ? Fehler("Artikel '" + scan + "' nicht gefunden") : Ok();
        }

        public ServiceResult GetArtikelDetailData(string inArtid, out Artikel artikel)
        {
            artikel = Umwandeln.Artikel(Z.ArtikelVonId(inArtid));
            return artikel == null ? Fehler("Artikel nicht gefunden") : Ok();
        }

        public ServiceResult GetSeriennummer(string inSeriennummer, string inArtid, out Seriennummer outSeriennummer)
        {
            outSeriennummer = Umwandeln.Seriennummer(Z.Seriennummern.FirstOrDefault(q => q.Artid == inArtid && string.Equals(q.Nummer, (inSeriennummer ?? "").Trim(), StringComparison.OrdinalIgnoreCase)));
            return outSeriennummer == null ? Fehler("Seriennummer '" + inSeriennummer + "' nicht gefunden") : Ok();
        }

        /// <summary>
        /// Serial numbers of the article; with a location or depot only those with stock there, with
        /// inVerfuegbar only those with free stock, and on a location oldest receipt first when asked.
        /// </summary>
        public ServiceResult GetSeriennummerList(SeriennummerFilter inFilter, out Seriennummer[] outList)
        {
            var zeilen = Z.Bestand.Where(q => q.Artid == inFilter.inArtid && q.Snid != ""
                && (string.IsNullOrEmpty(inFilter.inStplid) || q.Stplid == inFilter.inStplid)
                && (string.IsNullOrEmpty(inFilter.inDepotid) || q.Depotid == inFilter.inDepotid)
                && (!inFilter.inVerfuegbar || (q.Menge > 0 && !q.Gesperrt)));
            if (inFilter.inSortierungLautFifoWennStplid && !string.IsNullOrEmpty(inFilter.inStplid))
            {
                zeilen = zeilen.OrderBy(q => q.Eingang);
            }
            outList = zeilen.Select(q => q.Snid).Distinct().Select(q => Umwandeln.Seriennummer(Z.SeriennummerVonId(q))).Where(q => q != null).ToArray();
            return Ok();
        }

        public ServiceResult GetSeriennummernListeFromArtid(string inArtid, string inStplid, bool inNurVerfuegbare, bool inNurVerfuegbareSpecified, out Seriennummer[] outList)
        {
            outList = Z.Bestaende(inStplid, inArtid, "").Where(q => q.Snid != "" && (!inNurVerfuegbare || (q.Menge > 0 && !q.Gesperrt)))
                .OrderBy(q => q.Eingang).Select(q => Umwandeln.Seriennummer(Z.SeriennummerVonId(q.Snid))).Where(q => q != null).ToArray();
            return Ok();
        }

        /// <summary>The serial number of the article with that number, made when missing (a new number when none is given).</summary>
        public ServiceResult CreateOrSetSeriennummer(SeriennummerFilter inFilter, UserContext inUserContext, out Seriennummer outSeriennummer)
        {
            outSeriennummer = null;
            if (Z.ArtikelVonId(inFilter.inArtid) == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            string nummer = (inFilter.inSeriennummer ?? "").Trim();
            SeriennummerSatz sn = Z.Seriennummern.FirstOrDefault(q => q.Artid == inFilter.inArtid && q.Nummer == nummer && nummer != "");
            if (sn == null)
            {
                sn = new SeriennummerSatz { Snid = Z.NeueId("SN"), Artid = inFilter.inArtid, Nummer = nummer };
                if (nummer == "")
                {
                    sn.Nummer = sn.Snid;
                }
                Z.Seriennummern.Add(sn);
            }
            outSeriennummer = Umwandeln.Seriennummer(sn);
            return Ok();
        }

        /// <summary>The article's main unit (type 5) with its net weight; other types have no unit here.</summary>
        public ServiceResult GetArtikelMasseinheitenListe(string inArtid, Masseinheitentyp inMasseinheitentyp, bool inMasseinheitentypSpecified, out Artikelmasseinheiten[] outList)
        {
            ArtikelSatz a = Z.ArtikelVonId(inArtid);
            outList = new Artikelmasseinheiten[0];
            if (a == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            if (inMasseinheitentyp == Masseinheitentyp.Hauptmasseinheit && a.Massid != "")
            {
                outList = new[] { new Artikelmasseinheiten { Massid = a.Massid, Artmassgewichtnetto = a.Nettogewicht } };
            }
            return Ok();
        }

        public ServiceResult SetArtikelmasseinheitNettogewicht(string inArtid, string inMassid, double inNettogewicht, bool inNettogewichtSpecified)
        {
            ArtikelSatz a = Z.ArtikelVonId(inArtid);
            if (a == null || a.Massid != inMassid)
            {
                return Fehler("Maßeinheit des Artikels nicht gefunden");
            }
            a.Nettogewicht = inNettogewicht;
            return Ok();
        }

        public ServiceResult GetGebindetypListFromArtikelandKunde(string inArtid, string inKunid, out Gebindetyp[] outList)
        {
            outList = Z.Gebindetypen.Where(q => (q.Artid == "" || q.Artid == inArtid) && (q.Kunid == "" || q.Kunid == inKunid))
                .Select(q => new Gebindetyp { Gebtypid = q.Gebtypid, Gebtypkode = q.Gebtypkode }).ToArray();
            return Ok();
        }

        public ServiceResult GetKostenartFromId(string inKoaid, out Kostenart outKostenart)
        {
            KostenSatz k = Z.Kostenarten.FirstOrDefault(q => q.Id == inKoaid);
            outKostenart = k == null ? null : new Kostenart { Koaid = k.Id, Koakode = k.Kode };
            return k == null ? Fehler("Kostenart nicht gefunden") : Ok();
        }

        public ServiceResult GetKostenartFromKode(string inFirmaid, string inKoakode, out Kostenart outKostenart)
        {
            KostenSatz k = Z.Kostenarten.FirstOrDefault(q => string.Equals(q.Kode, (inKoakode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            outKostenart = k == null ? null : new Kostenart { Koaid = k.Id, Koakode = k.Kode };
            return k == null ? Fehler("Kostenart '" + inKoakode + "' nicht gefunden") : Ok();
        }

        public ServiceResult GetKostenebeneFromId(string inKoeid, out Kostenebene outKostenebene)
        {
            KostenSatz k = Z.Kostenebenen.FirstOrDefault(q => q.Id == inKoeid);
            outKostenebene = k == null ? null : new Kostenebene { Koeid = k.Id, Koekode = k.Kode };
            return k == null ? Fehler("Kostenebene nicht gefunden") : Ok();
        }

        public ServiceResult GetKostenebeneFromKode(string inFirmaid, string inKoekode, out Kostenebene outKostenebene)
        {
            KostenSatz k = Z.Kostenebenen.FirstOrDefault(q => string.Equals(q.Kode, (inKoekode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            outKostenebene = k == null ? null : new Kostenebene { Koeid = k.Id, Koekode = k.Kode };
            return k == null ? Fehler("Kostenebene '" + inKoekode + "' nicht gefunden") : Ok();
        }

        public ServiceResult GetLieferantFromNummer(long inLieferantnummer, bool inLieferantnummerSpecified, string inFirmaid, out Lieferant outLieferant)
        {
            LieferantSatz l = Z.Lieferanten.FirstOrDefault(q => q.Nummer == inLieferantnummer);
            outLieferant = l == null ? null : new Lieferant { Liefid = l.Liefid, Lieferantnummer = l.Nummer, Bezeichnung = l.Bezeichnung };
            return l == null ? Fehler("Lieferant " + inLieferantnummer + " nicht gefunden") : Ok();
        }

        /// <summary>Stores the print job with all its parameters.</summary>
        public ServiceResult CreateJobexecparameter(string inFirmaid, string inJobklasse, string inJobart, string inTyp, string inParameter1, string inWert1, string inParameter2, string inWert2, string inParameter3, string inWert3, string inParameter4, string inWert4, string inBemerkung, int inDrucker, bool inDruckerSpecified, UserContext inUserContext, out string outJobexecparameterID)
        {
            outJobexecparameterID = Z.NeueId("JOB");
            Z.Protokollieren("Druckjob", Z.Druckjobs, string.Join(" ", outJobexecparameterID, inFirmaid, inJobklasse, inJobart, inTyp, inParameter1 + "=" + inWert1, inParameter2 + "=" + inWert2, inParameter3 + "=" + inWert3, inParameter4 + "=" + inWert4, inBemerkung, "Drucker " + inDrucker));
            return Ok();
        }
    }
}
