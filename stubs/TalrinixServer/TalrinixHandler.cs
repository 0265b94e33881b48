// Stand-in for the back end: the Talrinix service (the program's "IC").
using System;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        private readonly Zustand Z;

        public TalrinixHandler(Zustand zustand)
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

        /// <summary>
        /// Finds a location by id or code. A location in another depot is refused; with
        /// gesperrteIgnorieren a blocked or inactive one too; with the FTS flags one that is the
        /// source or target of an open transfer order.
        /// </summary>
        private string Stellplatz(string stplid, string kode, string depotid, bool gesperrteIgnorieren, bool keineOffenenQuellen, bool keineOffenenZiele, out Stellplatz stellplatz)
        {
            stellplatz = null;
            StellplatzSatz stpl = string.IsNullOrEmpty(stplid) ? Z.StellplatzVonKode(kode) : Z.StellplatzVonId(stplid);
            if (stpl == null)
            {
                return "Stellplatz '" + (string.IsNullOrEmpty(stplid) ? kode : stplid) + "' nicht gefunden";
            }
            if (!string.IsNullOrEmpty(depotid) && stpl.Depotid != depotid)
            {
                return "Stellplatz " + stpl.Stplkode + " liegt nicht im Depot";
            }
            if (gesperrteIgnorieren && stpl.Gesperrt)
            {
                return "Stellplatz " + stpl.Stplkode + " ist gesperrt";
            }
            if ((keineOffenenQuellen && Z.Umlagerungsauftraege.Any(q => q.Erledigt == 0 && q.QuellStplid == stpl.Stplid))
                || (keineOffenenZiele && Z.Umlagerungsauftraege.Any(q => q.Erledigt == 0 && q.ZielStplid == stpl.Stplid)))
            {
                return "Stellplatz " + stpl.Stplkode + " hat einen offenen Umlagerungsauftrag";
            }
            stellplatz = Umwandeln.Stellplatz(stpl);
            return null;
        }

        public ServiceResult GetStellplatzMitFilter(ICStellplatzFilter filter, UserContext inUsercontext, out Stellplatz outStellplatz)
        {
            string fehler = Stellplatz(filter.StellplatzID, filter.StellplatzKode, filter.DepotID, filter.GesperrteIgnorieren, filter.KeineOffenenFtsQuellstellplaetze, filter.KeineOffenenFtsZielstellplaetze, out outStellplatz);
            return fehler == null ? Ok() : Fehler(fehler);
        }

        public ServiceResult GetStellplatz(string inStellplatzKode, string inDepotID, bool inGesperrteIgnorieren, bool inGesperrteIgnorierenSpecified, UserContext inUsercontext, out Stellplatz outStellplatz)
        {
            string fehler = Stellplatz("", inStellplatzKode, inDepotID, inGesperrteIgnorieren, false, false, out outStellplatz);
            return fehler == null ? Ok() : Fehler(fehler);
        }

        public ServiceResult GetStellplatzFromID(string inStellplatzID, bool inGesperrteIgnorieren, bool inGesperrteIgnorierenSpecified, UserContext inUsercontext, out Stellplatz outStellplatz)
        {
            outStellplatz = null;
            string fehler = string.IsNullOrEmpty(inStellplatzID) ? "Stellplatz fehlt" : Stellplatz(inStellplatzID, "", "", inGesperrteIgnorieren, false, false, out outStellplatz);
            return fehler == null ? Ok() : Fehler(fehler);
        }

        /// <summary>Free stock (blocked rows left out) of the location, article and serial number; "" for all.</summary>
        public ServiceResult GetStellplatzsumme(string inStellplatzID, string inArtikelID, string inSNID, out Stellplatzsumme outStellplatzsumme)
        {
            outStellplatzsumme = null;
            StellplatzSatz stpl = Z.StellplatzVonId(inStellplatzID);
            if (stpl == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            outStellplatzsumme = new Stellplatzsumme
            {
                Menge = Z.Bestaende(inStellplatzID, inArtikelID, inSNID).Where(q => !q.Gesperrt).Sum(q => q.Menge),
                Stellplatz = Umwandeln.Stellplatz(stpl),
                Seriennummer = Umwandeln.Seriennummer(Z.SeriennummerVonId(inSNID)),
                Artikel = Umwandeln.Artikel(Z.ArtikelVonId(inArtikelID))
            };
            return Ok();
        }

        /// <summary>The stock rows (not zero) of location, article and serial number; inVerfuegbar 1 only free positive ones.</summary>
        public ServiceResult GetStellplatzsummedetail(string inStellplatzID, string inArtikelID, string inSNID, int inVerfuegbar, bool inVerfuegbarSpecified, out Stellplatzsumme[] outList)
        {
            outList = Z.Bestaende(inStellplatzID, inArtikelID, inSNID).Where(q => q.Stplid != "" && (inVerfuegbar == 1 ? q.Menge > 0 && !q.Gesperrt : q.Menge != 0))
                .Select(q => { Stellplatzsumme s = Umwandeln.Stellplatzsumme(Z, q); s.Artikel = Umwandeln.Artikel(Z.ArtikelVonId(q.Artid)); return s; }).ToArray();
            return Ok();
        }

        /// <summary>Drop-off locations the forklift serves from the pick-up location (its Anlieferung list).</summary>
        private System.Collections.Generic.IEnumerable<StellplatzSatz> Anlieferungsstellplaetze(string stplid, bool nurVerbindungen, string kode, string depotid, bool keineOffenenAuftraege)
        {
            StellplatzSatz abholung = Z.StellplatzVonId(stplid);
            var liste = nurVerbindungen || string.IsNullOrEmpty(kode)
                ? (abholung == null ? new string[0] : abholung.Anlieferung.Split(' ')).Select(Z.StellplatzVonId).Where(q => q != null)
                : Z.Stellplaetze.Where(q => q.Art == StaplerstellplatzArt.Anlieferungsstellplatz || q.Art == StaplerstellplatzArt.AbholUndAnlieferungsstellplatz);
            return liste.Where(q => (string.IsNullOrEmpty(kode) || q.Stplkode.StartsWith(kode.Trim(), StringComparison.OrdinalIgnoreCase))
                && (string.IsNullOrEmpty(depotid) || q.Depotid == depotid)
                && q.Status == Stellplatzstatus.Verfuegbar
                && (!keineOffenenAuftraege || !Z.Umlagerungsauftraege.Any(u => u.Erledigt == 0 && (u.ZielStplid == q.Stplid || u.QuellStplid == q.Stplid))));
        }

        public ServiceResult GetAnlieferungsstellplatzVorschlagMitFilter(AnlieferungsStellplatzVorschlagFilter filter, out Stellplatz outStaplerstellplatz)
        {
            outStaplerstellplatz = Umwandeln.Stellplatz(Anlieferungsstellplaetze(filter.StellplatzID, true, "", filter.DepotID, filter.KeineOffenenFtsAuftraege).FirstOrDefault());
            return outStaplerstellplatz == null ? Fehler("Kein Anlieferungsstellplatz gefunden") : Ok();
        }

        public ServiceResult GetAnlieferungsstellplatzListeMitFilter(AnlieferungsStplFilter filter, out Stellplatz[] outList)
        {
            outList = Anlieferungsstellplaetze(filter.StellplatzID, filter.NurStellplatzverbindungen, filter.AnlieferungsStellplatzKode, filter.DepotID, filter.KeineOffenenFtsAuftraege).Select(Umwandeln.Stellplatz).ToArray();
            return outList.Length == 0 ? Fehler("Kein Anlieferungsstellplatz gefunden") : Ok();
        }

        private string Umlagerungsauftrag(string quelle, string ziel, string udc, int eil, int durchfuehren)
        {
            if (Z.StellplatzVonId(quelle) == null || Z.StellplatzVonId(ziel) == null)
            {
                return null;
            }
            UmlagerungsauftragSatz u = new UmlagerungsauftragSatz
            {
                Umlagaufid = Z.NeueId("UMA"),
                Nummer = Z.Umlagerungsauftraege.Select(q => q.Nummer).DefaultIfEmpty(0).Max() + 1,
                QuellStplid = quelle,
                ZielStplid = ziel,
                UDCStplid = udc ?? "",
                Prioritaet = eil,
                Durchfuehren = durchfuehren
            };
            Z.Umlagerungsauftraege.Add(u);
            Console.WriteLine("Umlagerungsauftrag {0}: {1} -> {2} (Eilauftrag {3})", u.Nummer, quelle, ziel, eil);
            return u.Umlagaufid;
        }

        public ServiceResult CreateUmlagerungsauftrag(string inStellplatzID_Quelle, string inStellplatzID_Ziel, int inEilauftrag, bool inEilauftragSpecified, int inUmlagaufdurchfuehren, bool inUmlagaufdurchfuehrenSpecified, UserContext inUserContext, out string outUmlagaufid)
        {
            outUmlagaufid = Umlagerungsauftrag(inStellplatzID_Quelle, inStellplatzID_Ziel, "", inEilauftrag, inUmlagaufdurchfuehren);
            return outUmlagaufid == null ? Fehler("Stellplatz des Umlagerungsauftrags nicht gefunden") : Ok();
        }

        public ServiceResult CreateUmlagerungsauftragMitParams(ICUmlagerungsauftragParams umlagaufParams, UserContext inUserContext, out string outUmlagaufid)
        {
            outUmlagaufid = Umlagerungsauftrag(umlagaufParams.QuellStplid, umlagaufParams.ZielStplid, umlagaufParams.UDCStplid, umlagaufParams.Eilauftrag, umlagaufParams.UmlagaufDurchfuehren);
            return outUmlagaufid == null ? Fehler("Stellplatz des Umlagerungsauftrags nicht gefunden") : Ok();
        }

        /// <summary>A delivery-note barcode reads "L&lt;supplier number&gt;-&lt;note number&gt;-&lt;yyyyMMdd&gt;".</summary>
        public ServiceResult DecodeLieferscheinbarcodedaten(string barcode, out Lieferscheindaten lieferscheindaten)
        {
            lieferscheindaten = null;
            string[] teile = (barcode ?? "").Trim().Split('-');
            long lieferant;
            int nummer;
            DateTime datum;
            if (teile.Length != 3 || !teile[0].StartsWith("L") || !long.TryParse(teile[0].Substring(1), out lieferant) || !int.TryParse(teile[1], out nummer)
                || !DateTime.TryParseExact(teile[2], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datum))
            {
                return Fehler("Kein Lieferscheinbarcode");
            }
            lieferscheindaten = new Lieferscheindaten { Barcode = barcode.Trim(), Lieferantnummer = lieferant, Lieferscheinnummer = nummer, Lieferscheindatum = datum };
            return Ok();
        }

        /// <summary>A package or pallet label reads "00" followed by the package number (SSCC style).</summary>
        public ServiceResult DecodePalettenetikette(string barcode, out Barcodedaten barcodedaten)
        {
            barcodedaten = null;
            string text = (barcode ?? "").Trim();
            if (text.Length < 3 || !text.StartsWith("00") || !text.All(char.IsDigit) || text.Substring(2).TrimStart('0') == "")
            {
                return Fehler("Keine Palettenetikette");
            }
            barcodedaten = new Barcodedaten { Barcode = text, Packstuecknummer = text.Substring(2).TrimStart('0') };
            return Ok();
        }

        public ServiceResult GetArbeitsscheinFromScan(int inArbschnummer, bool inArbschnummerSpecified, UserContext inUsercontext, out Arbeitsschein outArbeitsschein)
        {
            outArbeitsschein = null;
            ArbeitsscheinSatz a = Z.Arbeitsscheine.FirstOrDefault(q => q.Nummer == inArbschnummer);
            if (a == null)
            {
                return Fehler("Arbeitsschein " + inArbschnummer + " nicht gefunden");
            }
            if (a.Erledigt)
            {
                return Fehler("Arbeitsschein " + inArbschnummer + " ist bereits erledigt");
            }
            outArbeitsschein = Umwandeln.Arbeitsschein(a);
            return Ok();
        }

        /// <summary>
        /// The serial numbers for the work order's finished goods, each offered for the whole
        /// quantity; the caller takes them in order until the quantity is used.
        /// </summary>
        public ServiceResult GetArbeitsscheinSeriennummer(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, out Arbeitsscheinseriennummer[] outList)
        {
            outList = null;
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null)
            {
                return Fehler("Arbeitsschein nicht gefunden");
            }
            outList = a.Seriennummern.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Z.SeriennummerVonId).Where(q => q != null)
                .Select(q => new Arbeitsscheinseriennummer { Arbschid = a.Arbschid, Snid = q.Snid, Snnummer = q.Nummer, Menge = inMenge }).ToArray();
            return Ok();
        }

        /// <summary>
        /// Checks that the production location holds the bill of material for the quantity; the
        /// text names every component that is short (an inventory entry, IE, is needed), empty when none is.
        /// </summary>
        public ServiceResult CheckArbeitsscheinStellplatzmengeMitText(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, out string outMeldung)
        {
            outMeldung = null;
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null)
            {
                return Fehler("Arbeitsschein nicht gefunden");
            }
            outMeldung = string.Join(", ", a.Stueckliste
                .Where(p => Z.Menge(a.Stplidproduktion, p.Artid, "") < p.Menge * inMenge)
                .Select(p => string.Format("{0} fehlt ({1} von {2})", Z.ArtikelVonId(p.Artid).Artkode, Z.Menge(a.Stplidproduktion, p.Artid, ""), p.Menge * inMenge)));
            return Ok();
        }

        /// <summary>Stores a raw-material label job for a movement or a whole stock document.</summary>
        public ServiceResult CreateJobexecparameterForPrintingEtiketteRohmaterial(string inLagerbewID, int inDruckerNr, bool inDruckerNrSpecified)
        {
            if (!Z.Lager.Any(q => q.Lagerid == inLagerbewID || q.Bewegungen.Any(b => b.Lagerbewid == inLagerbewID)))
            {
                return Fehler("Lagerbewegung " + inLagerbewID + " nicht gefunden");
            }
            Z.Protokollieren("Druckjob", Z.Druckjobs, string.Format("Etikette Rohmaterial {0} Drucker {1}", inLagerbewID, inDruckerNr));
            return Ok();
        }

        public ServiceResult CreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge(string inArtID, string inSnID, int inDruckerNr, bool inDruckerNrSpecified, double inMenge, bool inMengeSpecified)
        {
            if (Z.ArtikelVonId(inArtID) == null || (!string.IsNullOrEmpty(inSnID) && Z.SeriennummerVonId(inSnID) == null))
            {
                return Fehler("Artikel oder Seriennummer nicht gefunden");
            }
            Z.Protokollieren("Druckjob", Z.Druckjobs, string.Format("Etikette Artikel {0} SN {1} Menge {2} Drucker {3}", inArtID, inSnID, inMenge, inDruckerNr));
            return Ok();
        }

        /// <summary>The depots configured for the kind (Einstellung Bereich "Depot"); none when it is not configured.</summary>
        public Depot[] GetDepotAusKonfig(string inArt)
        {
            return Z.KonfigDepots(inArt).Select(Umwandeln.Depot).ToArray();
        }

        /// <summary>A template is there when Einstellung Bereich "Lagerschablone" names the kind.</summary>
        public ServiceResult GetLagerschabloneAusKonfig(string inArt, out Lagerschablone oLagerschablone)
        {
            oLagerschablone = Z.Einstellung("Lagerschablone", inArt) == null ? null : new Lagerschablone();
            return oLagerschablone == null ? Fehler("Lagerschablone " + inArt + " nicht gefunden") : Ok();
        }

        /// <summary>Moves stock onto the target and appends the movement to the stock document inLagerID (new when empty).</summary>
        public ServiceResult CreateLagerbuchungUmbuchungsliste(string inLagerID, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            return Umbuchen(inLagerID, inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, inCheckVerfuegbarkeit, out outLagerbewegung);
        }

        /// <summary>The stock move behind the transfer bookings; Ja refuses a source short of stock.</summary>
        private ServiceResult Umbuchen(string lagerid, string artid, string snid, decimal menge, string depotQ, string stplQ, string depotZ, string stplZ, KontrolleVerfuegbarkeit kontrolle, out Lagerbewegung lagerbewegung)
        {
            lagerbewegung = null;
            BewegungSatz bewegung;
            string fehler = Z.Umbuchen(ref lagerid, artid, snid, (double)menge, depotQ, stplQ, depotZ, stplZ, kontrolle == KontrolleVerfuegbarkeit.Ja, out bewegung);
            if (fehler != null)
            {
                return Fehler(fehler);
            }
            lagerbewegung = Umwandeln.Lagerbewegung(lagerid, bewegung);
            return Ok();
        }
    }
}
