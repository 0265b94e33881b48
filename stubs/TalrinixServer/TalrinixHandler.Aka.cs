// Stand-in for the back end: AKA and forklift operations (pick-up, AKA and VKF start locations, drop-off list, whole-location rebooking, transfer order correction).
using System;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>
        /// A location the forklift picks up from (Abholstellplatz or AbholUndAnlieferungsstellplatz)
        /// in the depot; blocked ones and, with the FTS flags, those of an open transfer order are refused.
        /// </summary>
        public ServiceResult GetAbholstellplatzMitFilter(ICAbholstellplatzFilter filter, UserContext usercontext, out Stellplatz outStaplerstellplatz)
        {
            string fehler = Stellplatz("", filter.StellplatzKode, filter.DepotID, true, filter.KeineOffenenFtsQuellstellplaetze, filter.KeineOffenenFtsZielstellplaetze, out outStaplerstellplatz);
            if (fehler == null && outStaplerstellplatz.Stplstaplerstellplatz != StaplerstellplatzArt.Abholstellplatz
                && outStaplerstellplatz.Stplstaplerstellplatz != StaplerstellplatzArt.AbholUndAnlieferungsstellplatz)
            {
                fehler = "Stellplatz " + outStaplerstellplatz.Stplkode + " ist kein Abholstellplatz";
                outStaplerstellplatz = null;
            }
            return fehler == null ? Ok() : Fehler(fehler);
        }

        /// <summary>A location of the AKA (a pallet), blocked ones too.</summary>
        public ServiceResult GetAkaStellplatz(string inStplkode, out Stellplatz outStellplatz)
        {
            return AkaStellplatzLesen(inStplkode, q => q.Aka, "kein AKA-Stellplatz", out outStellplatz);
        }

        /// <summary>A start location of the AKA's conveyor (VKF).</summary>
        public ServiceResult GetVfkStartStellplatz(string inStplkode, out Stellplatz outStellplatz)
        {
            return AkaStellplatzLesen(inStplkode, q => q.VkfStart, "kein VKF-Startstellplatz", out outStellplatz);
        }

        private ServiceResult AkaStellplatzLesen(string kode, Func<StellplatzSatz, bool> art, string keinText, out Stellplatz stellplatz)
        {
            stellplatz = null;
            StellplatzSatz stpl = Z.StellplatzVonKode(kode);
            if (stpl == null)
            {
                return Fehler("Stellplatz '" + kode + "' nicht gefunden");
            }
            if (!art(stpl))
            {
                return Fehler("Stellplatz " + stpl.Stplkode + " ist " + keinText);
            }
            stellplatz = Umwandeln.Stellplatz(stpl);
            return Ok();
        }

        /// <summary>The free drop-off locations of the pick-up location (its connections), in the depot when one is given.</summary>
        public ServiceResult GetAnlieferungsstellplatzListe(string inStellplatzID, string inArtikelID, string inDepotID, bool inNurStellplatzverbindungen, bool inNurStellplatzverbindungenSpecified, out Stellplatz[] outList)
        {
            outList = null;
            if (Z.StellplatzVonId(inStellplatzID) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            outList = Anlieferungsstellplaetze(inStellplatzID, inNurStellplatzverbindungen, "", inDepotID, false).Select(Umwandeln.Stellplatz).ToArray();
            return outList.Length == 0 ? Fehler("Kein Anlieferungsstellplatz gefunden") : Ok();
        }

        /// <summary>Moves every stock row of the source location onto the target, all in one stock document.</summary>
        public ServiceResult UmbuchenInternGesamterStellplatz(string stplid_Quell, string stplid_Ziel, UserContext userContext)
        {
            StellplatzSatz quelle = Z.StellplatzVonId(stplid_Quell);
            StellplatzSatz ziel = Z.StellplatzVonId(stplid_Ziel);
            if (quelle == null || ziel == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            if (quelle == ziel)
            {
                return Fehler("Quell- und Zielstellplatz sind gleich");
            }
            var zeilen = Z.Bestaende(quelle.Stplid, "", "").Where(q => q.Menge != 0).ToList();
            if (zeilen.Count == 0)
            {
                return Fehler("Kein Bestand auf Stellplatz " + quelle.Stplkode);
            }
            string lagerid = "";
            foreach (BestandSatz zeile in zeilen)
            {
                BewegungSatz bewegung;
                Z.Umbuchen(ref lagerid, zeile.Artid, zeile.Snid, zeile.Menge, quelle.Depotid, quelle.Stplid, ziel.Depotid, ziel.Stplid, false, out bewegung);
            }
            Console.WriteLine("Umbuchung gesamter Stellplatz {0} -> {1}: {2} Zeilen, Lagerbuchung {3}", quelle.Stplkode, ziel.Stplkode, zeilen.Count, lagerid);
            return Ok();
        }

        /// <summary>Changes the drop-off location and the rush flag of an open transfer order.</summary>
        public ServiceResult UpdateUmlagerungsauftrag(string inUmlagaufid, string inStellplatzID_Ziel, int inEilauftrag, bool inEilauftragSpecified, UserContext inUserContext)
        {
            UmlagerungsauftragSatz u = Z.Umlagerungsauftraege.FirstOrDefault(q => q.Umlagaufid == inUmlagaufid);
            if (u == null)
            {
                return Fehler("Umlagerungsauftrag nicht gefunden");
            }
            if (u.Erledigt == 1)
            {
                return Fehler("Umlagerungsauftrag " + u.Nummer + " ist bereits erledigt");
            }
            if (Z.StellplatzVonId(inStellplatzID_Ziel) == null)
            {
                return Fehler("Stellplatz nicht gefunden");
            }
            u.ZielStplid = inStellplatzID_Ziel;
            u.Prioritaet = inEilauftrag;
            Console.WriteLine("Umlagerungsauftrag {0} geändert: {1} -> {2} (Eilauftrag {3})", u.Nummer, u.QuellStplid, u.ZielStplid, u.Prioritaet);
            return Ok();
        }
    }
}
