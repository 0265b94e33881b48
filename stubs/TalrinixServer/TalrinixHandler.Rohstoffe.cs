// Stand-in for the back end: raw materials in production – production locations, the FIFO
// location of an article, granulate and regrind bookings, raw-material labels, and the box
// transfers onto the cart.
using System;
using System.Collections.Generic;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>
        /// Locations by depot, status and production flag, without the codes to ignore (separated by
        /// blanks, commas or semicolons); a company other than the configured one has none.
        /// </summary>
        public ServiceResult GetStellplatzList(StellplatzlisteFilter inFilter, out Stellplatz[] outList)
        {
            string[] ignorieren = (inFilter.StellplatzkodesZuIgnorieren ?? "").Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            bool firma = string.IsNullOrEmpty(inFilter.Firmaid) || inFilter.Firmaid == Z.Einstellung("", "Firmaid");
            outList = Z.Stellplaetze.Where(q => firma
                    && (string.IsNullOrEmpty(inFilter.Depotid) || q.Depotid == inFilter.Depotid)
                    && (!inFilter.NurProduktionsstellplaetzeSpecified || inFilter.NurProduktionsstellplaetze != 1 || q.Produktion)
                    && (!inFilter.StellplatzstatusSpecified || inFilter.Stellplatzstatus == Stellplatzstatus.All || q.Status == inFilter.Stellplatzstatus)
                    && !ignorieren.Contains(q.Stplkode, StringComparer.OrdinalIgnoreCase))
                .OrderBy(q => q.Stplkode).Select(Umwandeln.Stellplatz).ToArray();
            return Ok();
        }

        /// <summary>The storage location holding the article's oldest free stock (first in, first out).</summary>
        public ServiceResult GetStellplatzFirstInVomArtikel(string inArtikelID, out Stellplatz outStellplatz)
        {
            outStellplatz = null;
            if (Z.ArtikelVonId(inArtikelID) == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            BestandSatz zeile = RohstoffeLagerbestand("", "", inArtikelID).FirstOrDefault();
            if (zeile == null)
            {
                return Fehler("Kein Stellplatz mit Bestand des Artikels gefunden");
            }
            outStellplatz = Umwandeln.Stellplatz(Z.StellplatzVonId(zeile.Stplid));
            return Ok();
        }

        /// <summary>Granulate from a storage location to a production location.</summary>
        public ServiceResult CreateLagerbuchungGranulatProduktion(string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            return RohstoffeUmbuchen("GranulatProduktion", "", inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, false, true, inCheckVerfuegbarkeit, out outLagerbewegung);
        }

        /// <summary>Granulate from a production location back to a storage location.</summary>
        public ServiceResult CreateLagerbuchungProduktionGranulat(string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            return RohstoffeUmbuchen("ProduktionGranulat", "", inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, true, false, inCheckVerfuegbarkeit, out outLagerbewegung);
        }

        /// <summary>Regrind from a production location to a storage location.</summary>
        public ServiceResult CreateLagerbuchungZubuchungMahlgut(string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            return RohstoffeUmbuchen("ZubuchungMahlgut", "", inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, true, false, inCheckVerfuegbarkeit, out outLagerbewegung);
        }

        /// <summary>Moves a box's article onto the cart and appends the movement to the stock document inLagerID (new when empty).</summary>
        public ServiceResult CreateLagerbuchungUmbuchungbox(string inLagerID, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            return RohstoffeUmbuchen("Umbuchungbox", inLagerID, inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, false, false, inCheckVerfuegbarkeit, out outLagerbewegung);
        }

        /// <summary>
        /// The storage location (not the production location the box is for) in the depot holding
        /// the article's oldest free stock, with its serial number.
        /// </summary>
        public ServiceResult GetStellplatzsummedetailFuerUmlagerungBox(string inDepotID, string inStellplatzIDUngleich, string inArtikelID, out Stellplatzsumme outData)
        {
            outData = null;
            if (Z.ArtikelVonId(inArtikelID) == null)
            {
                return Fehler("Artikel nicht gefunden");
            }
            BestandSatz zeile = RohstoffeLagerbestand(inDepotID, inStellplatzIDUngleich, inArtikelID).FirstOrDefault();
            if (zeile == null)
            {
                return Fehler("Keine Menge des Artikels verfügbar");
            }
            outData = Umwandeln.Stellplatzsumme(Z, zeile);
            return Ok();
        }

        /// <summary>One label job per call for a movement, with the quantity printed on the label.</summary>
        public ServiceResult CreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge(string inLagerbewID, int inDruckerNr, bool inDruckerNrSpecified, double inMenge, bool inMengeSpecified)
        {
            if (!Z.Lager.Any(q => q.Bewegungen.Any(b => b.Lagerbewid == inLagerbewID)))
            {
                return Fehler("Lagerbewegung " + inLagerbewID + " nicht gefunden");
            }
            Z.Protokollieren("Druckjob", Z.Druckjobs, string.Format("Etikette Rohmaterial {0} Menge {1} Drucker {2}", inLagerbewID, inMenge, inDruckerNr));
            return Ok();
        }

        /// <summary>One raw-material label job for article, serial number and quantity, without a booking.</summary>
        public ServiceResult CreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge(string inArtID, string inSnID, int inDruckerNr, bool inDruckerNrSpecified, double inMenge, bool inMengeSpecified)
        {
            SeriennummerSatz sn = Z.SeriennummerVonId(inSnID);
            if (Z.ArtikelVonId(inArtID) == null || (!string.IsNullOrEmpty(inSnID) && (sn == null || sn.Artid != inArtID)))
            {
                return Fehler("Artikel oder Seriennummer nicht gefunden");
            }
            Z.Protokollieren("Druckjob", Z.Druckjobs, string.Format("Etikette Rohmaterial Artikel {0} SN {1} Menge {2} Drucker {3}", inArtID, inSnID, inMenge, inDruckerNr));
            return Ok();
        }

        /// <summary>
        /// Free positive stock rows of the article on storage locations (no production location,
        /// not blocked), optionally in one depot and without one location, oldest receipt first.
        /// </summary>
        private IEnumerable<BestandSatz> RohstoffeLagerbestand(string depotid, string stplidUngleich, string artid)
        {
            return Z.Bestaende("", artid, "")
                .Where(q => q.Stplid != "" && q.Stplid != stplidUngleich && q.Menge > 0 && !q.Gesperrt
                    && (string.IsNullOrEmpty(depotid) || q.Depotid == depotid))
                .Where(q =>
                {
                    StellplatzSatz stpl = Z.StellplatzVonId(q.Stplid);
                    return stpl != null && !stpl.Produktion && stpl.Status == Stellplatzstatus.Verfuegbar;
                })
                .OrderBy(q => q.Eingang).ThenBy(q => Z.StellplatzVonId(q.Stplid).Stplkode);
        }

        /// <summary>
        /// A stock move between two known locations, where the production side must be a production
        /// location; Ja refuses a source short of stock. The booking is written to the console.
        /// </summary>
        private ServiceResult RohstoffeUmbuchen(string art, string lagerid, string artid, string snid, decimal menge, string depotQ, string stplQ, string depotZ, string stplZ, bool quelleProduktion, bool zielProduktion, KontrolleVerfuegbarkeit kontrolle, out Lagerbewegung lagerbewegung)
        {
            lagerbewegung = null;
            StellplatzSatz quelle = Z.StellplatzVonId(stplQ);
            StellplatzSatz ziel = Z.StellplatzVonId(stplZ);
            if (quelle == null || ziel == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            if ((quelleProduktion && !quelle.Produktion) || (zielProduktion && !ziel.Produktion))
            {
                return Fehler("Stellplatz " + (quelleProduktion ? quelle : ziel).Stplkode + " ist kein Produktionsstellplatz");
            }
            ServiceResult result = Umbuchen(lagerid, artid, snid, menge, depotQ, stplQ, depotZ, stplZ, kontrolle, out lagerbewegung);
            if (result.ResultOK)
            {
                Console.WriteLine("Lagerbuchung {0}: {1} {2} SN {3} von {4} nach {5} ({6} Pos. {7})", art, Z.ArtikelVonId(artid).Artkode, menge, snid, quelle.Stplkode, ziel.Stplkode, lagerbewegung.Lagerid, lagerbewegung.Lagerbewposition);
            }
            return result;
        }
    }
}
