// Stand-in for the back end: Rückmeldung Werkzeug (receipt and issue of a tool work order, their reversal, return and scrap from the production location, its bill-of-material stock).
using System;
using System.Collections.Generic;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>
        /// Where the article is put away: the location kept for it (ArtikelStellplatz), else the
        /// location holding its newest free stock; production and blocked locations are never
        /// suggested. Palettenart 0 means any kind; a Zusatzfilter is a code prefix.
        /// </summary>
        public ServiceResult GetStellplatzVorschlag(string inArtikelID, string inDepotID, int inPalettenart, bool inPalettenartSpecified, string inZusatzfilter, UserContext inUsercontext, out Stellplatz oStellplatz)
        {
            oStellplatz = null;
            ArtikelSatz artikel = Z.ArtikelVonId(inArtikelID);
            if (artikel == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            Func<StellplatzSatz, bool> passt = s => s != null && !s.Produktion && !s.Gesperrt
                && (string.IsNullOrEmpty(inDepotID) || s.Depotid == inDepotID)
                && (inPalettenart == 0 || s.Palettenart == inPalettenart.ToString())
                && (string.IsNullOrEmpty(inZusatzfilter) || s.Stplkode.StartsWith(inZusatzfilter.Trim(), StringComparison.OrdinalIgnoreCase));
            StellplatzSatz stpl = Z.ArtikelStellplaetze.Where(q => q.Artid == inArtikelID).Select(q => Z.StellplatzVonId(q.Stplid)).FirstOrDefault(passt)
                ?? Z.Bestand.Where(q => q.Artid == inArtikelID && q.Menge > 0 && !q.Gesperrt).OrderByDescending(q => q.Eingang).Select(q => Z.StellplatzVonId(q.Stplid)).FirstOrDefault(passt);
            if (stpl == null)
            {
                return Fehler("Kein Stellplatzvorschlag für Artikel " + artikel.Artkode);
            }
            oStellplatz = Umwandeln.Stellplatz(stpl);
            return Ok();
        }

        /// <summary>
        /// May the article (with the serial number) be put on the location: the location is known
        /// and not blocked, the serial number is the article's, and the stock of that article and
        /// serial number there is not blocked.
        /// </summary>
        public ServiceResult GetStellplatzOK(string inStellplatzID, string inArtikelID, string inSNID, UserContext inUsercontext)
        {
            StellplatzSatz stpl = Z.StellplatzVonId(inStellplatzID);
            if (stpl == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            if (stpl.Gesperrt)
            {
                return Fehler("Stellplatz " + stpl.Stplkode + " ist gesperrt");
            }
            ArtikelSatz artikel = Z.ArtikelVonId(inArtikelID);
            SeriennummerSatz sn = Z.SeriennummerVonId(inSNID);
            if (artikel == null || (!string.IsNullOrEmpty(inSNID) && (sn == null || sn.Artid != inArtikelID)))
            {
                return Fehler("Artikel oder Seriennummer nicht gefunden");
            }
            if (Z.Bestaende(inStellplatzID, inArtikelID, inSNID).Any(q => q.Gesperrt))
            {
                return Fehler(string.Format("{0}{1} ist auf Stellplatz {2} gesperrt", artikel.Artkode, sn == null ? "" : " SN " + sn.Nummer, stpl.Stplkode));
            }
            return Ok();
        }

        /// <summary>
        /// Receipt of finished goods of the work order: stock (location, article of the work order,
        /// serial number by its number) grows, the work order's Mengegebucht grows by the same
        /// quantity, and a new stock document tied to the work order is returned.
        /// </summary>
        public ServiceResult CreateArbeitsscheinLagerbuchungEingang(string inArbschid, string inStplid, string inSnnummer, double inMenge, bool inMengeSpecified, UserContext inUsercontext, out string outLagerid)
        {
            outLagerid = null;
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null || a.Erledigt)
            {
                return Fehler("Arbeitsschein nicht gefunden oder erledigt");
            }
            StellplatzSatz stpl = Z.StellplatzVonId(inStplid);
            if (stpl == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            SeriennummerSatz sn = Z.Seriennummern.FirstOrDefault(q => q.Artid == a.Artid && q.Nummer == (inSnnummer ?? "").Trim());
            if (sn == null || !a.Seriennummern.Split(' ').Contains(sn.Snid))
            {
                return Fehler("Seriennummer '" + inSnnummer + "' gehört nicht zum Arbeitsschein " + a.Nummer);
            }
            if (inMenge <= 0)
            {
                return Fehler("Menge muss größer 0 sein");
            }
            string lagerid = "";
            Z.Buchen(stpl.Depotid, stpl.Stplid, a.Artid, sn.Snid, inMenge);
            Z.Bewegung(ref lagerid, a.Artid, sn.Snid, inMenge, "", stpl.Stplid);
            Z.Lager.First(q => q.Lagerid == lagerid).Arbschid = a.Arbschid;
            a.Mengegebucht = Math.Round(a.Mengegebucht + inMenge, 6);
            outLagerid = lagerid;
            Console.WriteLine("Eingang {0}: Arbeitsschein {1} SN {2} {3} auf {4} (gebucht {5} von {6})", lagerid, a.Nummer, sn.Nummer, inMenge, stpl.Stplkode, a.Mengegebucht, a.Menge);
            return Ok();
        }

        /// <summary>
        /// Issue of the work order for the quantity: every bill-of-material component is consumed
        /// (Menge per piece times the quantity) from the free, unblocked stock on the production
        /// location, oldest receipt first. If any component is short, nothing is booked.
        /// </summary>
        public ServiceResult CreateArbeitsscheinLagerbuchungAusgang(string inArbschid, double inMenge, bool inMengeSpecified, UserContext inUsercontext, out string outLagerid)
        {
            outLagerid = null;
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(inArbschid);
            if (a == null || a.Erledigt)
            {
                return Fehler("Arbeitsschein nicht gefunden oder erledigt");
            }
            StellplatzSatz prod = Z.StellplatzVonId(a.Stplidproduktion);
            if (prod == null)
            {
                return Fehler("Arbeitsschein " + a.Nummer + " hat keinen Produktionsstellplatz");
            }
            if (inMenge <= 0)
            {
                return Fehler("Menge muss größer 0 sein");
            }
            Func<StuecklistenpositionSatz, List<BestandSatz>> frei = p => Z.Bestaende(prod.Stplid, p.Artid, p.Snid)
                .Where(q => !q.Gesperrt && q.Menge > 0).OrderBy(q => q.Eingang).ToList();
            List<string> fehlend = a.Stueckliste.Where(p => frei(p).Sum(q => q.Menge) < Math.Round(p.Menge * inMenge, 6))
                .Select(p => string.Format("{0} ({1} von {2})", Z.ArtikelVonId(p.Artid).Artkode, frei(p).Sum(q => q.Menge), Math.Round(p.Menge * inMenge, 6))).ToList();
            if (fehlend.Count > 0)
            {
                return Fehler("Nicht verfügbar auf " + prod.Stplkode + ": " + string.Join(", ", fehlend));
            }
            string lagerid = "";
            foreach (StuecklistenpositionSatz p in a.Stueckliste)
            {
                double rest = Math.Round(p.Menge * inMenge, 6);
                foreach (BestandSatz zeile in frei(p))
                {
                    double menge = Math.Min(rest, zeile.Menge);
                    if (menge <= 0)
                    {
                        break;
                    }
                    Z.Buchen(zeile.Depotid, prod.Stplid, p.Artid, zeile.Snid, -menge);
                    Z.Bewegung(ref lagerid, p.Artid, zeile.Snid, menge, prod.Stplid, "");
                    rest = Math.Round(rest - menge, 6);
                }
            }
            LagerSatz lager = Z.Lager.FirstOrDefault(q => q.Lagerid == lagerid);
            if (lager != null)
            {
                lager.Arbschid = a.Arbschid;
            }
            outLagerid = lagerid;
            Console.WriteLine("Ausgang {0}: Arbeitsschein {1} Menge {2}, {3} Komponenten von {4}", lagerid, a.Nummer, inMenge, a.Stueckliste.Count, prod.Stplkode);
            return Ok();
        }

        /// <summary>
        /// Reverses a whole stock document: every movement's stock goes back from its target to its
        /// source (a receipt has no source, an issue no target), the receipts of a work order's
        /// article lower its Mengegebucht again, and the document is gone. Refused when the stock
        /// of a target is no longer there.
        /// </summary>
        private string WerkzeugStornieren(string lagerid, bool nurEingang)
        {
            LagerSatz lager = Z.Lager.FirstOrDefault(q => q.Lagerid == lagerid);
            if (lager == null)
            {
                return "Lagerbuchung " + lagerid + " nicht gefunden";
            }
            if (nurEingang && lager.Bewegungen.Any(q => q.QuellStplid != ""))
            {
                return "Lagerbuchung " + lagerid + " ist keine Eingangsbuchung";
            }
            foreach (var ziel in lager.Bewegungen.Where(q => q.ZielStplid != "").GroupBy(q => new { q.ZielStplid, q.Artid, q.Snid }))
            {
                if (Z.Menge(ziel.Key.ZielStplid, ziel.Key.Artid, ziel.Key.Snid) < ziel.Sum(q => q.Menge))
                {
                    return "Lagerbuchung " + lagerid + ": Menge nicht mehr auf Stellplatz " + Z.StellplatzVonId(ziel.Key.ZielStplid).Stplkode;
                }
            }
            ArbeitsscheinSatz a = Z.ArbeitsscheinVonId(lager.Arbschid);
            foreach (BewegungSatz b in lager.Bewegungen)
            {
                if (b.ZielStplid != "")
                {
                    Z.Buchen(null, b.ZielStplid, b.Artid, b.Snid, -b.Menge);
                }
                if (b.QuellStplid != "")
                {
                    Z.Buchen(null, b.QuellStplid, b.Artid, b.Snid, b.Menge);
                }
                if (a != null && b.QuellStplid == "" && b.Artid == a.Artid)
                {
                    a.Mengegebucht = Math.Round(a.Mengegebucht - b.Menge, 6);
                }
            }
            Z.Lager.Remove(lager);
            Console.WriteLine("Lagerbuchung {0} storniert{1}", lagerid, a == null ? "" : string.Format(" (Arbeitsschein {0} gebucht {1})", a.Nummer, a.Mengegebucht));
            return null;
        }

        public ServiceResult DeleteLagerbuchung(string inLagerID)
        {
            string fehler = WerkzeugStornieren(inLagerID, false);
            return fehler == null ? Ok() : Fehler(fehler);
        }

        /// <summary>As DeleteLagerbuchung, for a receipt document only.</summary>
        public ServiceResult DeleteLagerbuchungeingang(string inLagerID)
        {
            string fehler = WerkzeugStornieren(inLagerID, true);
            return fehler == null ? Ok() : Fehler(fehler);
        }

        /// <summary>The other open work orders (another production) on the same production location whose bill of material needs the article.</summary>
        public ServiceResult GetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste(string inProdid_Aktuell, string inArtid, string inStplidArbeitsschein, UserContext inUsercontext, out Arbeitsschein[] outList)
        {
            outList = Z.Arbeitsscheine.Where(q => !q.Erledigt && q.Prodid != inProdid_Aktuell
                    && (string.IsNullOrEmpty(inStplidArbeitsschein) || q.Stplidproduktion == inStplidArbeitsschein)
                    && q.Stueckliste.Any(p => p.Artid == inArtid))
                .OrderBy(q => q.Nummer).Select(Umwandeln.Arbeitsschein).ToArray();
            return Ok();
        }

        private ArbeitsscheinSatz WerkzeugProduktion(string dokidProd)
        {
            return Z.Arbeitsscheine.FirstOrDefault(q => !string.IsNullOrEmpty(dokidProd) && q.DokidProd == dokidProd);
        }

        /// <summary>Returns material of the production (its document) from the production location to a storage location; Ja refuses a short source.</summary>
        public ServiceResult CreateLagerbuchungRueckbuchungWerkzeug(string inDokid_Prod, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            outLagerbewegung = null;
            if (WerkzeugProduktion(inDokid_Prod) == null)
            {
                return Fehler("Produktion nicht gefunden");
            }
            if (Z.StellplatzVonId(inStellplatzID) == null || Z.StellplatzVonId(inStellplatzID_Ziel) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            ServiceResult ergebnis = Umbuchen("", inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, inCheckVerfuegbarkeit, out outLagerbewegung);
            if (ergebnis.ResultOK)
            {
                Console.WriteLine("Rückbuchung {0}: {1} SN {2} {3} von {4} nach {5}", outLagerbewegung.Lagerid, inArtikelID, inSNID, inMenge, inStellplatzID, inStellplatzID_Ziel);
            }
            return ergebnis;
        }

        /// <summary>Books scrap of material of the production (its document) off the location to a cost level; Ja refuses a short stock.</summary>
        public ServiceResult CreateLagerbuchungRueckbuchungAusschuss(string inDokid_Prod, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string sKostenebeneID, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            outLagerbewegung = null;
            if (WerkzeugProduktion(inDokid_Prod) == null)
            {
                return Fehler("Produktion nicht gefunden");
            }
            if (!Z.Kostenebenen.Any(q => q.Id == sKostenebeneID))
            {
                return Fehler("Kostenebene nicht gefunden");
            }
            if (Z.StellplatzVonId(inStellplatzID) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            string lagerid;
            BewegungSatz bewegung;
            string fehler = Z.Ausbuchen(out lagerid, inArtikelID, inSNID, (double)inMenge, inDepotID, inStellplatzID, inCheckVerfuegbarkeit == KontrolleVerfuegbarkeit.Ja, out bewegung);
            if (fehler != null)
            {
                return Fehler(fehler);
            }
            Z.Protokollieren("Ausschuss", Z.Protokoll, string.Format("{0} {1} SN {2} {3} von {4} Kostenebene {5}", lagerid, inArtikelID, inSNID, inMenge, inStellplatzID, sKostenebeneID));
            outLagerbewegung = Umwandeln.Lagerbewegung(lagerid, bewegung);
            return Ok();
        }

        /// <summary>
        /// The bill-of-material articles of the production (every work order with that Prodid;
        /// one article only when given) with their stock on the location, one line per stock row
        /// (article, serial number), with the article's minimum stock there (ArtikelStellplatz, 0
        /// when none). inNurVerfuegbare: only free positive stock, else also components without
        /// stock (Menge 0). inNurNichtAufProduktionsstellplatz: leaves out components whose own
        /// source location is the production location (kept there, not staged for the production).
        /// </summary>
        public ServiceResult GetProduktionsstuecklistenArtikelmenge(string inProdid, string inArtid, string inStellplatzID, bool inNurNichtAufProduktionsstellplatz, bool inNurNichtAufProduktionsstellplatzSpecified, bool inNurVerfuegbare, bool inNurVerfuegbareSpecified, out Stuecklistenartikelstellplatzmenge[] outList)
        {
            outList = null;
            List<ArbeitsscheinSatz> produktion = Z.Arbeitsscheine.Where(q => !string.IsNullOrEmpty(inProdid) && q.Prodid == inProdid).ToList();
            if (produktion.Count == 0)
            {
                return Fehler("Produktion nicht gefunden");
            }
            if (Z.StellplatzVonId(inStellplatzID) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            var positionen = produktion.SelectMany(a => a.Stueckliste.Select(p => new { a, p }))
                .Where(x => (string.IsNullOrEmpty(inArtid) || x.p.Artid == inArtid)
                    && !(inNurNichtAufProduktionsstellplatz && x.p.Stplid != "" && x.p.Stplid == x.a.Stplidproduktion))
                .Select(x => x.p).ToList();
            List<Stuecklistenartikelstellplatzmenge> liste = new List<Stuecklistenartikelstellplatzmenge>();
            foreach (string artid in positionen.Select(p => p.Artid).Distinct())
            {
                List<string> snids = positionen.Where(p => p.Artid == artid).Select(p => p.Snid).ToList();
                ArtikelStellplatzSatz mindest = Z.ArtikelStellplaetze.FirstOrDefault(q => q.Artid == artid && q.Stplid == inStellplatzID);
                var zeilen = Z.Bestaende(inStellplatzID, artid, "").Where(q => snids.Contains("") || snids.Contains(q.Snid))
                    .Where(q => !inNurVerfuegbare || (q.Menge > 0 && !q.Gesperrt))
                    .GroupBy(q => q.Snid).Select(g => new { Snid = g.Key, Menge = g.Sum(q => q.Menge) }).ToList();
                if (zeilen.Count == 0 && !inNurVerfuegbare)
                {
                    zeilen.Add(new { Snid = "", Menge = 0d });
                }
                liste.AddRange(zeilen.Select(z => new Stuecklistenartikelstellplatzmenge
                {
                    Artikel = Umwandeln.Artikel(Z.ArtikelVonId(artid)),
                    Seriennummer = Umwandeln.Seriennummer(Z.SeriennummerVonId(z.Snid)) ?? new Pocket.RALNONO.Radix.StammdatenNS.Seriennummer { Snid = "", Snseriennummer = "" },
                    Menge = z.Menge,
                    Artdepstplmindestbestand = mindest == null ? 0 : mindest.Mindestbestand
                }));
            }
            outList = liste.ToArray();
            return Ok();
        }
    }
}
