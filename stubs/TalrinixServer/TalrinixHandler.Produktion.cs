// Stand-in for the back end: the production operations (staging a work order's bill of material, reporting its output, closing it).
using System;
using System.Collections.Generic;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>Free stock rows of the article on the location (serial number "" = any), oldest first.</summary>
        private IEnumerable<BestandSatz> ProduktionFreieBestaende(string stplid, string artid, string snid)
        {
            return Z.Bestaende(stplid, artid, snid).Where(q => q.Stplid != "" && q.Menge > 0 && !q.Gesperrt).OrderBy(q => q.Eingang);
        }

        /// <summary>
        /// A bill-of-material position as the program reads it: the quantity still to stage for the
        /// order's open quantity, the suggested source location (the position's own, else the
        /// oldest free stock outside the production location) and its serial number (the one the
        /// position asks for, else the oldest on that location).
        /// </summary>
        private Arbeitsscheinproduktionstueckliste ProduktionPosition(ArbeitsscheinSatz a, StuecklistenpositionSatz p)
        {
            ArtikelSatz artikel = Z.ArtikelVonId(p.Artid);
            string stplid = p.Stplid;
            if (string.IsNullOrEmpty(stplid))
            {
                BestandSatz erster = ProduktionFreieBestaende("", p.Artid, p.Snid).FirstOrDefault(q => q.Stplid != a.Stplidproduktion);
                stplid = erster == null ? "" : erster.Stplid;
            }
            string snid = p.Snid;
            if (string.IsNullOrEmpty(snid) && artikel.Seriennummer == 1 && stplid != "")
            {
                BestandSatz erster = ProduktionFreieBestaende(stplid, p.Artid, "").FirstOrDefault(q => q.Snid != "");
                snid = erster == null ? "" : erster.Snid;
            }
            SeriennummerSatz sn = Z.SeriennummerVonId(snid);
            SeriennummerSatz snStueckliste = Z.SeriennummerVonId(p.Snid);
            StellplatzSatz quelle = Z.StellplatzVonId(stplid);
            StellplatzSatz produktion = Z.StellplatzVonId(a.Stplidproduktion);
            return new Arbeitsscheinproduktionstueckliste
            {
                Arbschid = a.Arbschid,
                Prodid = a.Prodid,
                Prodstuid = p.Prodstuid,
                Artid = p.Artid,
                Artkode = artikel.Artkode,
                Massid = artikel.Massid,
                MassidArtikel = artikel.Massid,
                Dezimalstellen = artikel.Masskode == "Stk" ? 0 : 3,
                Menge = Math.Round(p.Menge * Math.Max(0, a.Menge - a.Mengegebucht), 6),
                Mengegesamtprodstu = Math.Round(p.Menge * a.Menge, 6),
                Mengeumbuchung = p.Mengeumbuchung,
                Snid = snid,
                Snnummer = sn == null ? "" : sn.Nummer,
                Snid_stueckliste = p.Snid,
                Snnummer_stueckliste = snStueckliste == null ? "" : snStueckliste.Nummer,
                Stplid = stplid,
                Stplkode = quelle == null ? "" : quelle.Stplkode,
                Stplidproduktion = a.Stplidproduktion,
                Stplkodeproduktion = produktion == null ? "" : produktion.Stplkode
            };
        }

        /// <summary>
        /// The open (not yet staged) positions of the work order's bill of material; the second
        /// list holds those whose suggested source location lacks the quantity, with the quantity missing.
        /// </summary>
        public ServiceResult GetArbeitsscheinProduktionstueckliste(string inArbschid, UserContext inUsercontext, out Arbeitsscheinproduktionstueckliste[] outList, out Arbeitsscheinproduktionstueckliste[] outListMitRestmenge)
        {
            outList = null;
            outListMitRestmenge = null;
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null)
            {
                return Fehler("Arbeitsschein nicht gefunden");
            }
            outList = a.Stueckliste.Where(p => p.Mengeumbuchung == -1).Select(p => ProduktionPosition(a, p)).ToArray();
            List<Arbeitsscheinproduktionstueckliste> rest = new List<Arbeitsscheinproduktionstueckliste>();
            foreach (Arbeitsscheinproduktionstueckliste pos in outList)
            {
                double vorhanden = pos.Stplid == "" ? 0 : ProduktionFreieBestaende(pos.Stplid, pos.Artid, pos.Snid).Sum(q => q.Menge);
                if (vorhanden < pos.Menge)
                {
                    Arbeitsscheinproduktionstueckliste fehlend = ProduktionPosition(a, a.Stueckliste.First(p => p.Prodstuid == pos.Prodstuid));
                    fehlend.Menge = Math.Round(pos.Menge - vorhanden, 6);
                    rest.Add(fehlend);
                }
            }
            outListMitRestmenge = rest.ToArray();
            return Ok();
        }

        /// <summary>
        /// Stages a bill-of-material position: moves the component from its location to the
        /// production location, appends the movement to the stock document inLagerid (new when
        /// empty) and marks the position as staged with the quantity.
        /// </summary>
        public ServiceResult CreateArbeitsscheinLagerbuchungUmbuchung(string inArbschid, string inProdstuid, string inArtid, string inMassid, string inSnid, string inStplid, string inGegenstplid, string inLagerid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, out string outLagerid)
        {
            outLagerid = inLagerid;
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null || a.Erledigt)
            {
                return Fehler(a == null ? "Arbeitsschein nicht gefunden" : "Arbeitsschein " + a.Nummer + " ist bereits erledigt");
            }
            StuecklistenpositionSatz p = a.Stueckliste.FirstOrDefault(q => q.Prodstuid == inProdstuid);
            if (p == null)
            {
                return Fehler("Stücklistenposition nicht gefunden");
            }
            if (p.Mengeumbuchung != -1)
            {
                return Fehler("Stücklistenposition ist bereits umgebucht");
            }
            if (p.Artid != inArtid)
            {
                return Fehler("Artikel passt nicht zur Stücklistenposition");
            }
            ArtikelSatz artikel = Z.ArtikelVonId(inArtid);
            SeriennummerSatz sn = Z.SeriennummerVonId(inSnid);
            if (artikel.Seriennummer == 1 && (sn == null || sn.Artid != inArtid))
            {
                return Fehler("Seriennummer fehlt oder gehört nicht zum Artikel");
            }
            if (Z.StellplatzVonId(inStplid) == null || Z.StellplatzVonId(inGegenstplid) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            if (inMenge <= 0)
            {
                return Fehler("Menge muss größer 0 sein");
            }
            string lagerid = inLagerid ?? "";
            BewegungSatz bewegung;
            string fehler = Z.Umbuchen(ref lagerid, inArtid, artikel.Seriennummer == 1 ? inSnid : "", inMenge, "", inStplid, "", inGegenstplid, false, out bewegung);
            if (fehler != null)
            {
                return Fehler(fehler);
            }
            p.Mengeumbuchung = inMenge;
            outLagerid = lagerid;
            return Ok();
        }

        /// <summary>Records a worker's time (seconds since midnight) spent on staging the work order.</summary>
        public ServiceResult InsertMitarbeiterzeitStartStopWarenentnahme(UserContext inUsercontext, string inArbschid, DateTime inDatum, bool inDatumSpecified, int inStartinseconds, bool inStartinsecondsSpecified, int inStopinseconds, bool inStopinsecondsSpecified, string inBemerkung)
        {
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null)
            {
                return Fehler("Arbeitsschein nicht gefunden");
            }
            Z.Protokollieren("Mitarbeiterzeit", Z.Mitarbeiterzeiten, string.Format("{0} AS {1} {2:yyyy-MM-dd} {3}-{4}s: {5}",
                inUsercontext == null ? "" : inUsercontext.UserCode, a.Nummer, inDatum, inStartinseconds, inStopinseconds, inBemerkung));
            return Ok();
        }

        /// <summary>
        /// A location to put the article away: first one kept for it (ArtikelStellplatz), else one
        /// already holding it (most stock first); never a production, AKA or conveyor start
        /// location, nor a blocked one, nor one with an open transfer order the filter excludes.
        /// </summary>
        public ServiceResult GetStellplatzVorschlagMitFilter(ICStellplatzVorschlagFilter filter, UserContext inUsercontext, out Stellplatz oStellplatz)
        {
            oStellplatz = null;
            if (Z.ArtikelVonId(filter.ArtikelID) == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            IEnumerable<StellplatzSatz> kandidaten = Z.ArtikelStellplaetze.Where(q => q.Artid == filter.ArtikelID).Select(q => Z.StellplatzVonId(q.Stplid))
                .Concat(Z.Bestaende("", filter.ArtikelID, "").Where(q => q.Stplid != "" && q.Menge > 0).OrderByDescending(q => q.Menge).Select(q => Z.StellplatzVonId(q.Stplid)));
            StellplatzSatz stpl = kandidaten.FirstOrDefault(q => q != null && !q.Produktion && !q.Aka && !q.VkfStart
                && q.Status == Stellplatzstatus.Verfuegbar
                && (string.IsNullOrEmpty(filter.DepotID) || q.Depotid == filter.DepotID)
                && !(filter.KeineOffenenFtsQuellstellplaetze && Z.Umlagerungsauftraege.Any(u => u.Erledigt == 0 && u.QuellStplid == q.Stplid))
                && !(filter.KeineOffenenFtsZielstellplaetze && Z.Umlagerungsauftraege.Any(u => u.Erledigt == 0 && u.ZielStplid == q.Stplid)));
            if (stpl == null)
            {
                return Fehler("Kein Stellplatzvorschlag für den Artikel");
            }
            oStellplatz = Umwandeln.Stellplatz(stpl);
            return Ok();
        }

        /// <summary>Keeps the known locations that are AKA locations (NurAka) and, when asked, that are (not) the target of an open transfer order.</summary>
        public ServiceResult FilterAkaStellplaetze(string[] stplids, AKAStellplatzFilter filter, out string[] filteredStplids)
        {
            filteredStplids = (stplids ?? new string[0]).Select(Z.StellplatzVonId)
                .Where(q => q != null && (!filter.NurAka || q.Aka)
                    && (!filter.GeradeImAulagern.HasValue || filter.GeradeImAulagern.Value == Z.Umlagerungsauftraege.Any(u => u.Erledigt == 0 && u.ZielStplid == q.Stplid)))
                .Select(q => q.Stplid).ToArray();
            return Ok();
        }

        /// <summary>
        /// Reports finished goods of the work order: the quantity goes onto the location, spread
        /// over the serial numbers in their order (each up to its quantity), the bill of material
        /// for it is consumed from the production location (oldest stock first), Mengegebucht
        /// rises and the scrap is added up.
        /// </summary>
        public ServiceResult RueckmeldenArbeitsschein(Arbeitsschein arbeitsschein, Arbeitsscheinseriennummer[] arbeitsscheinseriennummern, string stplid, double menge, bool mengeSpecified, double mengeAusschuss, bool mengeAusschussSpecified, UserContext userContext)
        {
            ArbeitsscheinSatz a = arbeitsschein == null ? null : Z.ArbeitsscheinVonId(arbeitsschein.Arbschid);
            if (a == null || a.Erledigt)
            {
                return Fehler(a == null ? "Arbeitsschein nicht gefunden" : "Arbeitsschein " + a.Nummer + " ist bereits erledigt");
            }
            StellplatzSatz ziel = Z.StellplatzVonId(stplid);
            if (ziel == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            if (menge <= 0 || mengeAusschuss < 0)
            {
                return Fehler("Menge muss größer 0 sein");
            }
            List<KeyValuePair<string, double>> teile = new List<KeyValuePair<string, double>>();
            double rest = menge;
            if (Z.ArtikelVonId(a.Artid).Seriennummer == 1)
            {
                foreach (Arbeitsscheinseriennummer sn in arbeitsscheinseriennummern ?? new Arbeitsscheinseriennummer[0])
                {
                    SeriennummerSatz satz = Z.SeriennummerVonId(sn.Snid);
                    if (satz == null || satz.Artid != a.Artid)
                    {
                        return Fehler("Seriennummer " + sn.Snnummer + " gehört nicht zum Arbeitsschein");
                    }
                    double teil = Math.Min(rest, sn.Menge);
                    if (teil > 0)
                    {
                        teile.Add(new KeyValuePair<string, double>(sn.Snid, teil));
                        rest = Math.Round(rest - teil, 6);
                    }
                }
                if (rest > 0)
                {
                    return Fehler("Seriennummern reichen nicht für die Menge");
                }
            }
            else
            {
                teile.Add(new KeyValuePair<string, double>("", menge));
            }
            string lagerid = "";
            foreach (KeyValuePair<string, double> teil in teile)
            {
                Z.Buchen(ziel.Depotid, ziel.Stplid, a.Artid, teil.Key, teil.Value);
                Z.Bewegung(ref lagerid, a.Artid, teil.Key, teil.Value, "", ziel.Stplid);
            }
            foreach (StuecklistenpositionSatz p in a.Stueckliste)
            {
                ProduktionVerbrauchen(ref lagerid, a.Stplidproduktion, p.Artid, Math.Round(p.Menge * menge, 6));
            }
            a.Mengegebucht = Math.Round(a.Mengegebucht + menge, 6);
            a.Ausschuss = Math.Round(a.Ausschuss + mengeAusschuss, 6);
            Z.Protokollieren("Rückmeldung", Z.Protokoll, string.Format("AS {0}: {1} auf {2} (Ausschuss {3}), gebucht {4} von {5}", a.Nummer, menge, ziel.Stplkode, mengeAusschuss, a.Mengegebucht, a.Menge));
            return Ok();
        }

        /// <summary>Takes the component off the production location, oldest stock rows first; what they lack comes off the row without serial number.</summary>
        private void ProduktionVerbrauchen(ref string lagerid, string stplid, string artid, double menge)
        {
            foreach (BestandSatz zeile in ProduktionFreieBestaende(stplid, artid, "").ToList())
            {
                double teil = Math.Min(menge, zeile.Menge);
                if (teil <= 0)
                {
                    break;
                }
                Z.Buchen(zeile.Depotid, stplid, artid, zeile.Snid, -teil);
                Z.Bewegung(ref lagerid, artid, zeile.Snid, teil, stplid, "");
                menge = Math.Round(menge - teil, 6);
            }
            if (menge > 0)
            {
                Z.Buchen("", stplid, artid, "", -menge);
                Z.Bewegung(ref lagerid, artid, "", menge, stplid, "");
            }
        }

        public ServiceResult SetArbeitsscheinErledigt(string inArbschid, UserContext inUsercontext)
        {
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null || a.Erledigt)
            {
                return Fehler(a == null ? "Arbeitsschein nicht gefunden" : "Arbeitsschein " + a.Nummer + " ist bereits erledigt");
            }
            a.Erledigt = true;
            Z.Protokollieren("Rückmeldung", Z.Protokoll, string.Format("AS {0} erledigt ({1} von {2} gebucht)", a.Nummer, a.Mengegebucht, a.Menge));
            return Ok();
        }

        /// <summary>The locations with open cartons (Stellplatz OffeneKartone) that hold free stock of the article.</summary>
        public ServiceResult GetStellplaetzeDiesesArtikelsMitOffenenKartonen(string inArtID, string inKunID, out Stellplatz[] outList)
        {
            outList = null;
            if (Z.ArtikelVonId(inArtID) == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            outList = Z.Stellplaetze.Where(q => q.OffeneKartone && ProduktionFreieBestaende(q.Stplid, inArtID, "").Any())
                .Select(Umwandeln.Stellplatz).ToArray();
            return Ok();
        }
    }
}
