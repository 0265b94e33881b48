// Stand-in for the back end: the Einkauf operations of the goods receipt (purchase orders, purchase delivery notes and their lines).
using System;
using System.Linq;
using Pocket.RALNONO.Radix.EinkaufNS;

namespace TalrinixServer
{
    public partial class EinkaufHandler
    {
        /// <summary>The open purchase orders (EQL: not done) of the supplier.</summary>
        public ServiceResult GetBestellungen(BestellungenParameter inParameter, out BestellungKopf[] outList)
        {
            outList = Z.Bestellungen.Where(q => q.Liefid == inParameter.LiefID && !q.Erledigt)
                .Select(q => new BestellungKopf { ID = q.ID, Nummer = q.Nummer, Dokument = q.Dokument, Datum = q.Datum, Liefid = q.Liefid, FirmaID = q.FirmaID }).ToArray();
            return Ok();
        }

        /// <summary>Every line of the order with its ordered and received quantity, unit and suggested serial number.</summary>
        public ServiceResult GetBestellungBewegungen(string inBestellungID, out BestellungBewegungen[] outList)
        {
            outList = null;
            BestellungSatz b = Z.Bestellungen.FirstOrDefault(q => q.ID == inBestellungID);
            if (b == null)
            {
                return Fehler("Bestellung " + inBestellungID + " nicht gefunden");
            }
            outList = b.Bewegungen.Select(q => new BestellungBewegungen
            {
                ID = q.ID,
                ArtID = q.Artid,
                Menge = q.Menge,
                MengeErfasst = q.MengeErfasst,
                Sortierdatum = q.Sortierdatum,
                Masseinheit = Z.ArtikelVonId(q.Artid) == null ? "" : Z.ArtikelVonId(q.Artid).Masskode,
                Seriennummer_Vorschlag = Umwandeln.Seriennummer(Z.SeriennummerVonId(q.Snid))
            }).ToArray();
            return Ok();
        }

        public ServiceResult GetEKLieferschein(EKLieferscheinfilter inFilter, out EKLieferschein outEKLieferschein)
        {
            EKLieferscheinSatz l = Z.EKLieferscheine.FirstOrDefault(q => q.EklfsID == inFilter.eklfsid);
            outEKLieferschein = l == null ? null : new EKLieferschein { EklfsID = l.EklfsID, DokID = l.DokID };
            return l == null ? Fehler("Einkaufslieferschein nicht gefunden") : Ok();
        }

        /// <summary>Creates the supplier's delivery note (header only) for the order; a number the supplier already used is refused.</summary>
        public ServiceResult CreateEKLfsFromBest(UserContext inUserContext, DateTime inDatum, bool inDatumSpecified, string inNummer, string inBemerkung, string inText, string inBestellungID, bool inDrucken, bool inDruckenSpecified, out string outEklfsID)
        {
            outEklfsID = null;
            BestellungSatz b = Z.Bestellungen.FirstOrDefault(q => q.ID == inBestellungID);
            string nummer = (inNummer ?? "").Trim();
            if (b == null)
            {
                return Fehler("Bestellung " + inBestellungID + " nicht gefunden");
            }
            if (nummer == "")
            {
                return Fehler("Lieferscheinnummer fehlt");
            }
            if (Z.EKLieferscheine.Any(q => q.Liefid == b.Liefid && q.Nummer == nummer))
            {
                return Fehler("Einkaufslieferschein " + nummer + " des Lieferanten gibt es bereits");
            }
            EKLieferscheinSatz l = new EKLieferscheinSatz { EklfsID = Z.NeueId("EKL"), DokID = Z.NeueId("DOK"), Liefid = b.Liefid, Nummer = nummer, Datum = inDatum.Date, BestellungID = b.ID };
            Z.EKLieferscheine.Add(l);
            Console.WriteLine("Einkaufslieferschein {0} ({1}) zur Bestellung {2} erstellt", l.Nummer, l.EklfsID, b.Dokument);
            outEklfsID = l.EklfsID;
            return Ok();
        }

        /// <summary>
        /// Adds a line for the order line to the delivery note: the quantity may not exceed the
        /// line's open quantity; the order line's received quantity rises (the order is done when
        /// every line is), and the goods go into the goods-receipt depot (Depot/WARENEINGANG).
        /// A serial number unknown for the article is created.
        /// </summary>
        public ServiceResult CreateEKLfsBewFromBestBew(UserContext inUserContext, string inEklfsID, string inBestellbewegungID, string inSeriennummer, string inBemerkung, double inMenge, bool inMengeSpecified, string inLagerID, string inStellplatzID, out string outEklfsbewID)
        {
            outEklfsbewID = null;
            EKLieferscheinSatz l = Z.EKLieferscheine.FirstOrDefault(q => q.EklfsID == inEklfsID);
            BestellungSatz b = Z.Bestellungen.FirstOrDefault(q => q.Bewegungen.Any(p => p.ID == inBestellbewegungID));
            DepotSatz we = Z.KonfigDepots("WARENEINGANG").FirstOrDefault();
            if (l == null)
            {
                return Fehler("Einkaufslieferschein nicht gefunden");
            }
            if (b == null || b.Liefid != l.Liefid)
            {
                return Fehler("Bestellbewegung " + inBestellbewegungID + " nicht gefunden");
            }
            BestellbewegungSatz bew = b.Bewegungen.First(q => q.ID == inBestellbewegungID);
            ArtikelSatz a = Z.ArtikelVonId(bew.Artid);
            double offen = Math.Round(bew.Menge - bew.MengeErfasst, 6);
            if (inMenge <= 0)
            {
                return Fehler("Menge muss größer 0 sein");
            }
            if (inMenge > offen)
            {
                return Fehler(string.Format("Menge {0} größer als offene Bestellmenge {1}", inMenge, offen));
            }
            string snnummer = a.Seriennummer == 1 ? (inSeriennummer ?? "").Trim() : "";
            if (a.Seriennummer == 1 && snnummer == "")
            {
                return Fehler("Seriennummer fehlt");
            }
            if (we == null)
            {
                return Fehler("Wareneingangsdepot nicht konfiguriert");
            }
            SeriennummerSatz sn = null;
            if (snnummer != "")
            {
                sn = Z.Seriennummern.FirstOrDefault(q => q.Artid == a.Artid && string.Equals(q.Nummer, snnummer, StringComparison.OrdinalIgnoreCase));
                if (sn == null)
                {
                    sn = new SeriennummerSatz { Snid = Z.NeueId("SN"), Artid = a.Artid, Nummer = snnummer };
                    Z.Seriennummern.Add(sn);
                }
            }
            EKPositionSatz pos = new EKPositionSatz { ID = Z.NeueId("EKB"), Artid = a.Artid, BestellbewegungID = bew.ID, Seriennummer = sn == null ? "" : sn.Nummer, Menge = inMenge };
            l.Positionen.Add(pos);
            bew.MengeErfasst = Math.Round(bew.MengeErfasst + inMenge, 6);
            b.Erledigt = b.Bewegungen.All(q => q.MengeErfasst >= q.Menge);
            Z.Buchen(we.Depotid, "", a.Artid, sn == null ? "" : sn.Snid, inMenge);
            Console.WriteLine("Wareneingang {0}: {1} {2} {3} in Depot {4} (Lieferschein {5}, Bestellung {6})", pos.ID, a.Artkode, pos.Seriennummer, inMenge, we.Depotkode, l.Nummer, b.Dokument);
            outEklfsbewID = pos.ID;
            return Ok();
        }

        /// <summary>The delivery-note line with its serial number, its quantity and the quantity already put away.</summary>
        public ServiceResult GetEKLieferscheinBewByID(string inEklfsbewID, out EKLieferscheinPosition outPosition)
        {
            outPosition = null;
            string id = (inEklfsbewID ?? "").Trim();
            EKLieferscheinSatz l = Z.EKLieferscheine.FirstOrDefault(q => q.Positionen.Any(p => p.ID == id));
            if (l == null)
            {
                return Fehler("EK-Lieferscheinbewegung '" + id + "' nicht gefunden");
            }
            EKPositionSatz pos = l.Positionen.First(q => q.ID == id);
            ArtikelSatz a = Z.ArtikelVonId(pos.Artid);
            outPosition = new EKLieferscheinPosition
            {
                ArtID = pos.Artid,
                Menge = pos.Menge,
                Eklfsbewzeilentextnohtml = "Lfs " + l.Nummer + ": " + (a == null ? pos.Artid : a.Artkode + " " + a.Bezeichnung),
                Seriennummern = pos.Seriennummer == "" ? new EKLieferscheinPositionSeriennummer[0]
                    : new[] { new EKLieferscheinPositionSeriennummer { Seriennummer = pos.Seriennummer, Menge = pos.Menge, MengeErfasst = pos.MengeErfasst } }
            };
            return Ok();
        }
    }
}
