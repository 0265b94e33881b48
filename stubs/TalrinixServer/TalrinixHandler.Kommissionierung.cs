// Stand-in for the back end: loading lists for picking, pallet labels and the shipping-label cross-check (Talrinix service).
using System;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>A loading list for the screen; with its lines (those still on the tour) when mitPositionen.</summary>
        private VkLadelisteIC KommissionierungLadeliste(LadelisteSatz l, bool mitPositionen)
        {
            return new VkLadelisteIC
            {
                VklfsID = l.VklfsID,
                Vklfsnummer = l.Nummer,
                KunID = l.KunID,
                KunName = l.KunName,
                Tourkode = l.Tourkode,
                Positionen = !mitPositionen ? null : l.Positionen.Where(p => !p.AusTour).Select(p =>
                {
                    ArtikelSatz artikel = Z.ArtikelVonId(p.Artid);
                    StellplatzSatz stpl = Z.StellplatzVonId(p.Stplid);
                    return new VkLadelistePosition
                    {
                        ID = p.ID,
                        ArtID = p.Artid,
                        ArtKode = artikel == null ? "" : artikel.Artkode,
                        Menge = p.Menge,
                        MengeErfasst = p.MengeErfasst,
                        Stplid = p.Stplid,
                        Stplkode = stpl == null ? "" : stpl.Stplkode,
                        Stplid_Montage = p.StplidMontage,
                        is_Palleten = p.Art == "P",
                        is_Kartone = p.Art == "K",
                        is_LoseWare = p.Art == "L",
                        is_Montage = p.Art == "M",
                        Palettentyp = p.Palettentyp,
                        Kartontyp = p.Kartontyp,
                        ArtVerpackungseinheit = p.Verpackungseinheit,
                        Aufbewid = p.Aufbewid
                    };
                }).ToArray()
            };
        }

        /// <summary>The lists still to pick: not delivered and not being picked on another handheld.</summary>
        public ServiceResult GetLadelistenOffen(UserContext inUsercontext, out VkLadelisteIC[] outList)
        {
            outList = Z.Ladelisten.Where(q => !q.Ausgeliefert && !q.InKommissionierung)
                .OrderBy(q => q.Tourkode).ThenBy(q => q.Nummer)
                .Select(q => KommissionierungLadeliste(q, false)).ToArray();
            return Ok();
        }

        public ServiceResult GetLadelistFromID(string inLadelisteID, out VkLadelisteIC outLadeliste)
        {
            outLadeliste = null;
            LadelisteSatz l = Z.Ladelisten.FirstOrDefault(q => q.VklfsID == (inLadelisteID ?? "").Trim());
            if (l == null)
            {
                return Fehler("Ladeliste '" + inLadelisteID + "' nicht gefunden");
            }
            outLadeliste = KommissionierungLadeliste(l, true);
            return Ok();
        }

        /// <summary>
        /// InKommissionierung takes the list for picking (refused while it is already being picked,
        /// or when it is delivered); ZuKommissionieren gives it back to the open lists.
        /// </summary>
        public ServiceResult SetLadelistDokzustandKommissionierung(string inLadelisteID, Kommissionierzustand inKommissionierzustand, bool inKommissionierzustandSpecified, UserContext inUsercontext)
        {
            LadelisteSatz l = Z.Ladelisten.FirstOrDefault(q => q.VklfsID == inLadelisteID);
            if (l == null)
            {
                return Fehler("Ladeliste '" + inLadelisteID + "' nicht gefunden");
            }
            if (l.Ausgeliefert)
            {
                return Fehler("Ladeliste " + l.Nummer + " ist bereits ausgeliefert");
            }
            bool inKommissionierung = inKommissionierzustand == Kommissionierzustand.InKommissionierung;
            if (inKommissionierung && l.InKommissionierung)
            {
                return Fehler("Ladeliste " + l.Nummer + " wird bereits kommissioniert");
            }
            l.InKommissionierung = inKommissionierung;
            Console.WriteLine("Ladeliste {0}: {1} ({2})", l.Nummer, inKommissionierzustand, inUsercontext == null ? "" : inUsercontext.UserCode);
            return Ok();
        }

        /// <summary>Stores the label job for a package number (pallet label).</summary>
        public ServiceResult CreateJobexecparameterForPrintingEtikettePalette(string inKollonrID, int inDruckerNr, bool inDruckerNrSpecified)
        {
            KollonummerSatz k = Z.Kollonummern.FirstOrDefault(q => q.Kollonrid == inKollonrID);
            if (k == null)
            {
                return Fehler("Kollonummer " + inKollonrID + " nicht gefunden");
            }
            Z.Protokollieren("Druckjob", Z.Druckjobs, string.Format("Etikette Palette {0} ({1}) Drucker {2}", k.Kollonr, k.Kollonrid, inDruckerNr));
            return Ok();
        }

        /// <summary>
        /// The cross-check value of a document (Einstellung Bereich "Gegenkontrolle", key = Dokid);
        /// "0" when none is set. A document no loading list or package number knows is refused.
        /// </summary>
        public ServiceResult GetGegenkontrolleVersandetikettierung(string dokid, out string zusatzfeldWert)
        {
            zusatzfeldWert = null;
            if (string.IsNullOrEmpty(dokid) || (!Z.Ladelisten.Any(q => q.VklfsID == dokid) && !Z.Kollonummern.Any(q => q.Dokid == dokid)))
            {
                return Fehler("Dokument '" + dokid + "' nicht gefunden");
            }
            zusatzfeldWert = Z.Einstellung("Gegenkontrolle", dokid) ?? "0";
            return Ok();
        }

        /// <summary>A value of the back end's web configuration (Einstellung Bereich "Webconfig").</summary>
        public ServiceResult GetICWebconfigEinstellung(string label, out Radixeinstellung einstellung)
        {
            string wert = Z.Einstellung("Webconfig", label);
            einstellung = wert == null ? null : new Radixeinstellung { Value = wert };
            return wert == null ? Fehler("Einstellung '" + label + "' nicht gefunden") : Ok();
        }
    }
}
