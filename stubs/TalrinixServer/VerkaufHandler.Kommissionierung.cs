// Stand-in for the back end: picking of loading lists into package numbers, notes, delivery (Verkauf service).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pocket.RALNONO.Radix.VerkaufNS;
using IC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class VerkaufHandler
    {
        /// <summary>The loading list holding the line, or null.</summary>
        private LadelisteSatz KommissionierungLadelisteVonBewegung(string vklfsbewid, out LadelistePositionSatz position)
        {
            position = null;
            foreach (LadelisteSatz l in Z.Ladelisten)
            {
                position = l.Positionen.FirstOrDefault(p => p.ID == vklfsbewid);
                if (position != null)
                {
                    return l;
                }
            }
            return null;
        }

        /// <summary>inPalette -1 = every package number, 1 = the ones closed as pallet, else the open ones.</summary>
        private static bool KommissionierungPaletteFilter(KollonummerSatz k, int inPalette)
        {
            return inPalette == -1 || (inPalette == 1) == k.Palette;
        }

        private static Kollonummerinfo KommissionierungKollonummerinfo(KollonummerSatz k)
        {
            return new Kollonummerinfo { Kollonrid = k.Kollonrid, Kollonr = k.Kollonr, Kollonrmenge = k.Menge, Snid = k.Snid };
        }

        /// <summary>
        /// Books one pick of a loading-list line: the stock on the location goes down, the quantity
        /// goes onto a package number (the open one given in inKollonummerToUse, else a new one),
        /// and the line's MengeErfasst grows.
        /// </summary>
        public ServiceResult SetLadelistebewFuerKommissionierung(LadelistebewSaveParameters inParameter, UserContext inUserContext)
        {
            LadelistePositionSatz position;
            LadelisteSatz liste = KommissionierungLadelisteVonBewegung(inParameter.inVklfsbewID, out position);
            if (liste == null)
            {
                return Fehler("Ladelistenbewegung '" + inParameter.inVklfsbewID + "' nicht gefunden");
            }
            if (liste.Ausgeliefert || position.AusTour)
            {
                return Fehler("Ladeliste " + liste.Nummer + " ist bereits ausgeliefert");
            }
            if (position.Artid != inParameter.inArtikelID)
            {
                return Fehler("Artikel entspricht nicht dem Artikel der Ladelistenbewegung");
            }
            double menge = (double)inParameter.inMenge;
            if (menge <= 0)
            {
                return Fehler("Menge muss größer als 0 sein");
            }
            StellplatzSatz stpl = Z.StellplatzVonId(inParameter.inStellplatzID);
            if (stpl == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            string snid = inParameter.inSeriennummerID ?? "";
            if (Z.ArtikelVonId(position.Artid).Seriennummer == 1 && Z.SeriennummerVonId(snid) == null)
            {
                return Fehler("Seriennummer fehlt");
            }
            string gebtypid = inParameter.inGebindetypID ?? "";
            List<GebindetypSatz> gebindetypen = Z.Gebindetypen.Where(q => (q.Artid == "" || q.Artid == position.Artid) && (q.Kunid == "" || q.Kunid == liste.KunID)).ToList();
            if (gebtypid == "" ? gebindetypen.Count > 0 : !gebindetypen.Any(q => q.Gebtypid == gebtypid))
            {
                return Fehler("Gebindetyp ungültig oder nicht gewählt");
            }
            KollonummerSatz palette = null;
            string kollonr = (inParameter.inKollonummerToUse ?? "").Trim();
            if (inParameter.inUseKollonummern == 1 && kollonr != "")
            {
                palette = Z.Kollonummern.FirstOrDefault(q => q.Kollonr == kollonr && q.VklfsID == liste.VklfsID);
                if (palette == null || palette.Palette)
                {
                    return Fehler("Kollonummer " + kollonr + " ist keine offene Palette dieser Ladeliste");
                }
            }
            string fehler = Z.Entnehmen(position.Artid, snid, menge, stpl.Depotid, stpl.Stplid, true);
            if (fehler != null)
            {
                return Fehler(fehler + " (Stellplatz " + stpl.Stplkode + ")");
            }
            if (inParameter.inUseKollonummern == 1)
            {
                if (palette == null)
                {
                    palette = new KollonummerSatz
                    {
                        Kollonrid = Z.NeueId("KNR"),
                        Kollonr = (Z.Kollonummern.Select(q => { long n; return long.TryParse(q.Kollonr, out n) ? n : 0; }).DefaultIfEmpty(0).Max() + 1).ToString(CultureInfo.InvariantCulture),
                        VklfsID = liste.VklfsID,
                        Firmaid = Z.Einstellung("", "Firmaid") ?? "",
                        Dokid = liste.VklfsID,
                        Dokumentart = 1
                    };
                }
                KollonummerSatz inhalt = Z.Kollonummern.FirstOrDefault(q => q.Kollonr == palette.Kollonr && q.VklfsbewID == position.ID && q.Snid == snid);
                if (inhalt == null)
                {
                    inhalt = new KollonummerSatz
                    {
                        Kollonrid = palette.Kollonrid,
                        Kollonr = palette.Kollonr,
                        VklfsID = liste.VklfsID,
                        VklfsbewID = position.ID,
                        Snid = snid,
                        Firmaid = palette.Firmaid,
                        Dokid = palette.Dokid,
                        Dokumentart = palette.Dokumentart
                    };
                    Z.Kollonummern.Add(inhalt);
                }
                inhalt.Menge = Math.Round(inhalt.Menge + menge, 6);
            }
            position.MengeErfasst = Math.Round(position.MengeErfasst + menge, 6);
            Console.WriteLine("Kommissioniert: Ladeliste {0} Bewegung {1} {2} {3} SN '{4}' von {5} Gebindetyp '{6}' -> Kollonummer {7}, erfasst {8} von {9}",
                liste.Nummer, position.ID, position.Artid, menge, snid, stpl.Stplkode, gebtypid, palette == null ? "-" : palette.Kollonr, position.MengeErfasst, position.Menge);
            return Ok();
        }

        /// <summary>The package numbers of a loading-list line in the order they were made.</summary>
        public ServiceResult GetLadelisteBewegungKollonummerinfo(string inVklfsbewID, string inVklfsstuid, int inPalette, bool inPaletteSpecified, out Kollonummerinfo[] outList)
        {
            outList = null;
            LadelistePositionSatz position;
            if (KommissionierungLadelisteVonBewegung(inVklfsbewID, out position) == null)
            {
                return Fehler("Ladelistenbewegung '" + inVklfsbewID + "' nicht gefunden");
            }
            outList = Z.Kollonummern.Where(q => q.VklfsbewID == inVklfsbewID && KommissionierungPaletteFilter(q, inPalette))
                .Select(KommissionierungKollonummerinfo).ToArray();
            return Ok();
        }

        /// <summary>The newest package number of the loading list (or line) of the kind inPalette; 2 = the open pallet.</summary>
        public ServiceResult GetLadelisteKollonummer(string inVklfsID, string inVklfsbewID, int inPalette, bool inPaletteSpecified, out Kollonummerinfo outKollonummerinfo)
        {
            outKollonummerinfo = null;
            if (!Z.Ladelisten.Any(q => q.VklfsID == inVklfsID))
            {
                return Fehler("Ladeliste '" + inVklfsID + "' nicht gefunden");
            }
            KollonummerSatz k = Z.Kollonummern.LastOrDefault(q => q.VklfsID == inVklfsID && (string.IsNullOrEmpty(inVklfsbewID) || q.VklfsbewID == inVklfsbewID) && KommissionierungPaletteFilter(q, inPalette));
            if (k == null)
            {
                return Fehler("Keine offene Palette");
            }
            outKollonummerinfo = KommissionierungKollonummerinfo(k);
            outKollonummerinfo.Kollonrmenge = Z.Kollonummern.Where(q => q.Kollonr == k.Kollonr).Sum(q => q.Menge);
            return Ok();
        }

        /// <summary>Closes the package number as a pallet: nothing more goes onto it.</summary>
        public ServiceResult SetKollonummerToPalette(string inKollonr, UserContext inUserContext)
        {
            List<KollonummerSatz> zeilen = Z.Kollonummern.Where(q => q.Kollonr == (inKollonr ?? "").Trim()).ToList();
            if (zeilen.Count == 0)
            {
                return Fehler("Kollonummer '" + inKollonr + "' nicht gefunden");
            }
            if (zeilen.All(q => q.Palette))
            {
                return Fehler("Kollonummer " + inKollonr + " ist bereits als Palette abgeschlossen");
            }
            zeilen.ForEach(q => q.Palette = true);
            Console.WriteLine("Palette abgeschlossen: Kollonummer {0} ({1})", inKollonr, zeilen.Sum(q => q.Menge));
            return Ok();
        }

        /// <summary>The notes for loading lists of a customer, a loading list or an article (every criterion given must match).</summary>
        public ServiceResult GetDokHinweise(HinweisFilter inFilter, out string[] outHinweise)
        {
            outHinweise = null;
            if (inFilter == null || (string.IsNullOrEmpty(inFilter.Kunid) && string.IsNullOrEmpty(inFilter.VklfsidToReadAufbewid) && string.IsNullOrEmpty(inFilter.Artid)))
            {
                return Fehler("Kein Filter für Hinweise angegeben");
            }
            outHinweise = Z.Hinweise.Where(q => (string.IsNullOrEmpty(inFilter.Kunid) || q.Kunid == inFilter.Kunid)
                && (string.IsNullOrEmpty(inFilter.VklfsidToReadAufbewid) || q.VklfsID == inFilter.VklfsidToReadAufbewid)
                && (string.IsNullOrEmpty(inFilter.Artid) || q.Artid == inFilter.Artid))
                .Select(q => q.Text).ToArray();
            return Ok();
        }

        /// <summary>Delivers the loading list (closed, no longer open or in picking); the delivery note is printed inAnzahl times.</summary>
        public ServiceResult AusliefernLadeliste(string inVklfsID, bool inLieferscheinDrucken, bool inLieferscheinDruckenSpecified, int inAnzahl, bool inAnzahlSpecified, UserContext inUserContext, out IC.VkLadelistePosition[] outLadelistebewWithStuecklistenfaktorError)
        {
            outLadelistebewWithStuecklistenfaktorError = null;
            LadelisteSatz l = Z.Ladelisten.FirstOrDefault(q => q.VklfsID == inVklfsID);
            if (l == null)
            {
                return Fehler("Ladeliste '" + inVklfsID + "' nicht gefunden");
            }
            if (l.Ausgeliefert)
            {
                return Fehler("Ladeliste " + l.Nummer + " ist bereits ausgeliefert");
            }
            l.Ausgeliefert = true;
            l.InKommissionierung = false;
            Console.WriteLine("Ladeliste {0} ausgeliefert", l.Nummer);
            if (inLieferscheinDrucken)
            {
                Z.Protokollieren("Druckjob", Z.Druckjobs, string.Format("Lieferschein Ladeliste {0} Anzahl {1}", l.Nummer, inAnzahl));
            }
            outLadelistebewWithStuecklistenfaktorError = new IC.VkLadelistePosition[0];
            return Ok();
        }

        /// <summary>Takes the loading-list lines of the order lines off the tour; they no longer show in the list.</summary>
        public ServiceResult ReorganizationTourbewegungenOfAufbewids(string inTourkode, string[] inAufbewids, UserContext inUserContext)
        {
            List<LadelistePositionSatz> positionen = Z.Ladelisten.Where(q => q.Tourkode == inTourkode)
                .SelectMany(q => q.Positionen).Where(p => !p.AusTour && inAufbewids != null && inAufbewids.Contains(p.Aufbewid)).ToList();
            if (positionen.Count == 0)
            {
                return Fehler("Keine Tourbewegungen zu den Auftragsbewegungen auf Tour '" + inTourkode + "' gefunden");
            }
            positionen.ForEach(p => p.AusTour = true);
            Console.WriteLine("Aus Tour {0} entfernt: {1}", inTourkode, string.Join(" ", positionen.Select(p => p.ID)));
            return Ok();
        }

        /// <summary>Where a package number (or its label barcode "00" + number) stands: document, document type, firm.</summary>
        public ServiceResult GetKollonummerInfo(string inKollonr, string inSprid, out KollonummerInfo[] outList)
        {
            outList = null;
            string text = (inKollonr ?? "").Trim();
            string ohneKennung = text.StartsWith("00") ? text.Substring(2).TrimStart('0') : text;
            List<KollonummerSatz> zeilen = Z.Kollonummern.Where(q => q.Kollonr == text).ToList();
            if (zeilen.Count == 0)
            {
                zeilen = Z.Kollonummern.Where(q => q.Kollonr == ohneKennung).ToList();
            }
            if (zeilen.Count == 0)
            {
                return Fehler("Kollonummer '" + text + "' nicht gefunden");
            }
            outList = zeilen.GroupBy(q => q.Dokid).Select(g => g.First())
                .Select(q => new KollonummerInfo { Kollonr = q.Kollonr, Dokid = q.Dokid, Firmaid = q.Firmaid, Dokekvkdokumentart = q.Dokumentart }).ToArray();
            return Ok();
        }
    }
}
