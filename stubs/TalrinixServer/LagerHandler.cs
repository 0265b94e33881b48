// Stand-in for the back end: the Lager service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.LagerNS;

namespace TalrinixServer
{
    public partial class LagerHandler
    {
        private readonly Zustand Z;

        public LagerHandler(Zustand zustand)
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

        public ServiceResult CreateLagerbuchungInterneUmbuchung(string inArtikelID, string inMassID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            outLagerbewegung = null;
            string lagerid = "";
            BewegungSatz bewegung;
            string fehler = Z.Umbuchen(ref lagerid, inArtikelID, inSNID, (double)inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, inCheckVerfuegbarkeit == KontrolleVerfuegbarkeit.Ja, out bewegung);
            if (fehler != null)
            {
                return Fehler(fehler);
            }
            outLagerbewegung = Umwandeln.LagerLagerbewegung(Z, lagerid, bewegung);
            return Ok();
        }

        /// <summary>Withdraws stock to a cost level and cost type.</summary>
        public ServiceResult CreateLagerbuchungManuelleEntnahme(string inArtikelID, string inMassID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inKoeid, string inKoaid, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            outLagerbewegung = null;
            if (!Z.Kostenebenen.Any(q => q.Id == inKoeid) || !Z.Kostenarten.Any(q => q.Id == inKoaid))
            {
                return Fehler("Kostenebene oder Kostenart nicht gefunden");
            }
            string lagerid;
            BewegungSatz bewegung;
            string fehler = Z.Ausbuchen(out lagerid, inArtikelID, inSNID, (double)inMenge, inDepotID, inStellplatzID, inCheckVerfuegbarkeit == KontrolleVerfuegbarkeit.Ja, out bewegung);
            if (fehler != null)
            {
                return Fehler(fehler);
            }
            Z.Protokollieren("Entnahme", Z.Protokoll, string.Format("{0} {1} Kostenebene {2} Kostenart {3}", inArtikelID, inMenge, inKoeid, inKoaid));
            outLagerbewegung = Umwandeln.LagerLagerbewegung(Z, lagerid, bewegung);
            return Ok();
        }

        public ServiceResult CreateLagerkorrekturbriefkastenItem(string inArtikelID, string inSNID, string inDepotID, string inStellplatzID, string inText, UserContext inUserContext)
        {
            if (Z.ArtikelVonId(inArtikelID) == null || Z.StellplatzVonId(inStellplatzID) == null)
            {
                return Fehler("Artikel oder Stellplatz nicht gefunden");
            }
            Z.Protokollieren("Korrektur", Z.Korrekturen, string.Format("{0} {1} {2}: {3}", inStellplatzID, inArtikelID, inSNID, inText));
            return Ok();
        }

        public ServiceResult GetArtikelLagermenge(string inArtikelID, string inDepotID, string inStellplatzID, out Artikellagermenge outArtikellagermenge)
        {
            outArtikellagermenge = new Artikellagermenge
            {
                Menge = Z.Bestand.Where(q => q.Artid == inArtikelID && q.Depotid == inDepotID && (string.IsNullOrEmpty(inStellplatzID) || q.Stplid == inStellplatzID)).Sum(q => q.Menge)
            };
            return Ok();
        }

        /// <summary>The locations kept for the article (ArtikelStellplatz), with their depots.</summary>
        public ServiceResult GetArtikeldepotdatenList(ArtikeldepotdatenFilter inFilter, out Artikeldepotdaten[] outList)
        {
            var daten = Z.ArtikelStellplaetze.Where(q => q.Artid == inFilter.Artid).Select(q => Z.StellplatzVonId(q.Stplid))
                .Where(q => q != null && (string.IsNullOrEmpty(inFilter.Depotid) || q.Depotid == inFilter.Depotid))
                .Select(q => new Artikeldepotdaten { Depot = Umwandeln.LagerDepot(Z.Depots.FirstOrDefault(d => d.Depotid == q.Depotid)), Stellplatz = Umwandeln.LagerStellplatz(q) });
            outList = (inFilter.NurErsteneintrag ? daten.Take(1) : daten).ToArray();
            return Ok();
        }

        public ServiceResult GetArtikelstellplatzdaten(string inArtikelID, string inStellplatzID, out Artikelstellplatzdaten[] outList)
        {
            outList = Z.ArtikelStellplaetze.Where(q => q.Artid == inArtikelID && q.Stplid == inStellplatzID)
                .Select(q => new Artikelstellplatzdaten { Artdepstplmindestbestand = q.Mindestbestand }).ToArray();
            return Ok();
        }

        /// <summary>The first depot configured for the kind (Einstellung Bereich "Depot"), null when none is.</summary>
        public Depot GetDepotAusKonfig(string inArt)
        {
            return Umwandeln.LagerDepot(Z.KonfigDepots(inArt).FirstOrDefault());
        }

        public ServiceResult GetDepotList(bool inMitInaktiven, bool inMitInaktivenSpecified, out Depot[] outList)
        {
            outList = Z.Depots.Where(q => inMitInaktiven || !q.Inaktiv).Select(Umwandeln.LagerDepot).ToArray();
            return Ok();
        }

        /// <summary>The stock document with its movements that end on the location ("" for all).</summary>
        public ServiceResult GetLagerbuchung(string inLagerID, string inStellplatzID, out Lager outLager)
        {
            outLager = null;
            LagerSatz lager = Z.Lager.FirstOrDefault(q => q.Lagerid == inLagerID);
            if (lager == null)
            {
                return Fehler("Lagerbuchung nicht gefunden");
            }
            outLager = new Lager
            {
                Lagerid = lager.Lagerid,
                Lagerjahrnummer = lager.Lagerjahrnummer,
                Lagerbewegungen = lager.Bewegungen.Where(q => string.IsNullOrEmpty(inStellplatzID) || q.ZielStplid == inStellplatzID)
                    .Select(q => Umwandeln.LagerLagerbewegung(Z, lager.Lagerid, q)).ToArray()
            };
            return Ok();
        }

        /// <summary>The serial number of the article's newest receipt on the location.</summary>
        public ServiceResult GetSeriennummerLastIn(string inArtikelID, string inStellplatzID, out Pocket.RALNONO.Radix.StammdatenNS.Seriennummer outSeriennummer)
        {
            BestandSatz zeile = Z.Bestaende(inStellplatzID, inArtikelID, "").Where(q => q.Snid != "" && q.Menge > 0).OrderByDescending(q => q.Eingang).FirstOrDefault();
            outSeriennummer = zeile == null ? null : Umwandeln.Seriennummer(Z.SeriennummerVonId(zeile.Snid));
            return outSeriennummer == null ? Fehler("Keine Seriennummer des Artikels auf dem Stellplatz") : Ok();
        }

        public ServiceResult GetStellplatzFromID(string inStellplatzID, out Stellplatz outStellplatz)
        {
            outStellplatz = Umwandeln.LagerStellplatz(Z.StellplatzVonId(inStellplatzID));
            return outStellplatz == null ? Fehler("Stellplatz nicht gefunden") : Ok();
        }

        /// <summary>The article's kept location in the depot, else a location of the depot holding it.</summary>
        public ServiceResult GetStellplatzVonArtikelDepot(string inArtikelID, string inDepotID, out Stellplatz outStellplatz)
        {
            StellplatzSatz stpl = Z.ArtikelStellplaetze.Where(q => q.Artid == inArtikelID).Select(q => Z.StellplatzVonId(q.Stplid)).FirstOrDefault(q => q != null && q.Depotid == inDepotID)
                ?? Z.Bestand.Where(q => q.Artid == inArtikelID && q.Depotid == inDepotID && q.Menge > 0).Select(q => Z.StellplatzVonId(q.Stplid)).FirstOrDefault(q => q != null);
            outStellplatz = Umwandeln.LagerStellplatz(stpl);
            return stpl == null ? Fehler("Kein Stellplatz für den Artikel im Depot") : Ok();
        }

        /// <summary>Free stock (blocked rows left out) of the location, article and serial number; "" for all.</summary>
        public ServiceResult GetStellplatzsumme(string inStellplatzID, string inArtikelID, string inSNID, out Stellplatzsumme outStellplatzsumme)
        {
            outStellplatzsumme = null;
            if (Z.StellplatzVonId(inStellplatzID) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            outStellplatzsumme = new Stellplatzsumme
            {
                Menge = Z.Bestaende(inStellplatzID, inArtikelID, inSNID).Where(q => !q.Gesperrt).Sum(q => q.Menge),
                Artikel = Umwandeln.Artikel(Z.ArtikelVonId(inArtikelID))
            };
            return Ok();
        }

        /// <summary>Stock of a location per article; Verfuegbar 1 leaves blocked rows out, negative sums only when asked.</summary>
        public ServiceResult GetStellplatzsummeList(StellplatzlisteFilter inFilter, out Stellplatzsumme[] outList)
        {
            outList = Z.Bestaende(inFilter.Stplid, "", "").Where(q => inFilter.Verfuegbar != 1 || !q.Gesperrt)
                .GroupBy(q => q.Artid)
                .Select(g => new Stellplatzsumme { Menge = g.Sum(q => q.Menge), Artikel = Umwandeln.Artikel(Z.ArtikelVonId(g.Key)) })
                .Where(q => q.Menge > 0 || (q.Menge < 0 && inFilter.NegativeBeruecksichtigen)).ToArray();
            return Ok();
        }

        public ServiceResult GetUmlagerungsauftrag(string inUmlagaufid, int inUmlagaufnummer, bool inUmlagaufnummerSpecified, out Umlagerungsauftrag outUmlagerungsauftrag)
        {
            outUmlagerungsauftrag = null;
            UmlagerungsauftragSatz u = Z.Umlagerungsauftraege.FirstOrDefault(q => string.IsNullOrEmpty(inUmlagaufid) ? q.Nummer == inUmlagaufnummer : q.Umlagaufid == inUmlagaufid);
            if (u == null)
            {
                return Fehler("Umlagerungsauftrag nicht gefunden");
            }
            StellplatzSatz quelle = Z.StellplatzVonId(u.QuellStplid);
            outUmlagerungsauftrag = new Umlagerungsauftrag
            {
                Umlagaufid = u.Umlagaufid,
                Quellstplid = u.QuellStplid,
                Quelldepotid = quelle == null ? "" : quelle.Depotid,
                Zielstplid = u.ZielStplid,
                Umlagauferledigt = u.Erledigt,
                Umlagaufprioritaet = u.Prioritaet
            };
            return Ok();
        }

        /// <summary>Moves a movement of the stock document from its old target to a new one, with its stock.</summary>
        public ServiceResult SetLagerbewegungStellplatz(string inLagerID, int inLagerbewposition, bool inLagerbewpositionSpecified, string inStellplatzID_Alt, string inStellplatzID_Neu, UserContext inUserContext)
        {
            LagerSatz lager = Z.Lager.FirstOrDefault(q => q.Lagerid == inLagerID);
            BewegungSatz bewegung = lager == null ? null : lager.Bewegungen.FirstOrDefault(q => q.Position == inLagerbewposition);
            if (bewegung == null || bewegung.ZielStplid != inStellplatzID_Alt)
            {
                return Fehler("Lagerbewegung nicht gefunden");
            }
            if (Z.StellplatzVonId(inStellplatzID_Neu) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            Z.Buchen(null, inStellplatzID_Alt, bewegung.Artid, bewegung.Snid, -bewegung.Menge);
            Z.Buchen(null, inStellplatzID_Neu, bewegung.Artid, bewegung.Snid, bewegung.Menge);
            bewegung.ZielStplid = inStellplatzID_Neu;
            return Ok();
        }

        /// <summary>Frees (Verfuegbar) or blocks (Gesperrt) a location.</summary>
        public ServiceResult SetStellplatzStatus(string inStellplatzID, Stellplatzstatus inStatus, bool inStatusSpecified, UserContext inUserContext)
        {
            StellplatzSatz stpl = Z.StellplatzVonId(inStellplatzID);
            if (stpl == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            stpl.Status = (Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzstatus)inStatus;
            return Ok();
        }

        /// <summary>Blocks (Gesperrt) or frees the article's stock rows on the location.</summary>
        public ServiceResult SetStellplatzSummenStatus(string inStellplatzID, string inArtikelID, Stellplatzstatus inStatus, bool inStatusSpecified, UserContext inUserContext)
        {
            var zeilen = Z.Bestaende(inStellplatzID, inArtikelID, "").ToList();
            if (string.IsNullOrEmpty(inStellplatzID) || zeilen.Count == 0)
            {
                return Fehler("Artikel nicht auf Stellplatz");
            }
            zeilen.ForEach(q => q.Gesperrt = inStatus == Stellplatzstatus.Gesperrt);
            return Ok();
        }
    }
}
