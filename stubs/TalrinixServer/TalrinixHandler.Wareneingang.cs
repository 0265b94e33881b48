// Stand-in for the back end: the Talrinix operations of the goods receipt (order-line barcode, putting received goods away).
using System;
using System.Globalization;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>
        /// An order-line barcode reads "B&lt;order number&gt;/&lt;article code&gt;/&lt;quantity&gt;" with
        /// an optional "/&lt;serial number&gt;", e.g. "B4501/DECKEL-50/100".
        /// </summary>
        public ServiceResult DecodeBestellbewegungsBarcodedaten(string barcode, out BestellbewegungsdatenAusBarcode lieferscheindaten)
        {
            lieferscheindaten = null;
            string[] teile = (barcode ?? "").Trim().Split('/');
            int nummer;
            double menge;
            if (teile.Length < 3 || teile.Length > 4 || !teile[0].StartsWith("B") || !int.TryParse(teile[0].Substring(1), out nummer) || teile[1] == ""
                || !double.TryParse(teile[2].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out menge))
            {
                return Fehler("Kein Bestellbewegungsbarcode");
            }
            lieferscheindaten = new BestellbewegungsdatenAusBarcode
            {
                Barcode = barcode.Trim(),
                Bestellungnummer = nummer,
                Artikel = teile[1],
                Menge = menge,
                Seriennummer = teile.Length == 4 ? teile[3] : ""
            };
            return Ok();
        }

        /// <summary>
        /// Puts received goods from the goods-receipt depot onto the target (a depot that keeps
        /// stock per location needs a location) and appends the movement to the stock document
        /// inLagerID (new when empty); Ja refuses more than the goods-receipt depot holds. The
        /// quantity counts as put away on the open delivery-note lines of the article and serial
        /// number, oldest first.
        /// </summary>
        public ServiceResult CreateLagerbuchungWareneingang(string inLagerID, string inArtikelID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inDepotID_Ziel, string inStellplatzID_Ziel, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            outLagerbewegung = null;
            DepotSatz ziel = Z.Depots.FirstOrDefault(q => q.Depotid == inDepotID_Ziel && !q.Inaktiv);
            StellplatzSatz stpl = Z.StellplatzVonId(inStellplatzID_Ziel);
            if (ziel == null || !Z.Depots.Any(q => q.Depotid == inDepotID))
            {
                return Fehler("Depot nicht gefunden");
            }
            if (string.IsNullOrEmpty(inStellplatzID_Ziel) ? ziel.Jestellplatz == 1 : stpl == null || stpl.Depotid != ziel.Depotid)
            {
                return Fehler("Zielstellplatz im Depot " + ziel.Depotkode + " nicht gefunden");
            }
            ServiceResult sr = Umbuchen(inLagerID, inArtikelID, inSNID, inMenge, inDepotID, inStellplatzID, inDepotID_Ziel, inStellplatzID_Ziel, inCheckVerfuegbarkeit, out outLagerbewegung);
            if (sr.ResultOK)
            {
                WareneingangEingelagert(inArtikelID, inSNID, (double)inMenge);
                Console.WriteLine("Wareneingang eingelagert: {0} {1} {2} -> {3}", inArtikelID, inSNID, inMenge, stpl == null ? ziel.Depotkode : stpl.Stplkode);
            }
            return sr;
        }

        /// <summary>Raises the put-away quantity of the open delivery-note lines of the article and serial number, oldest first.</summary>
        private void WareneingangEingelagert(string artid, string snid, double menge)
        {
            SeriennummerSatz sn = Z.SeriennummerVonId(snid);
            string nummer = sn == null ? "" : sn.Nummer;
            foreach (EKPositionSatz pos in Z.EKLieferscheine.OrderBy(q => q.Datum).SelectMany(q => q.Positionen)
                .Where(q => q.Artid == artid && q.Seriennummer == nummer && q.MengeErfasst < q.Menge))
            {
                double teil = Math.Min(menge, pos.Menge - pos.MengeErfasst);
                pos.MengeErfasst = Math.Round(pos.MengeErfasst + teil, 6);
                menge -= teil;
                if (menge <= 0)
                {
                    break;
                }
            }
        }
    }
}
