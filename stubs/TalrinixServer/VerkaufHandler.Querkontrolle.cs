// Stand-in for the back end: the package numbers of a pallet and their check flag (Querkontrolle Etiketten).
using System;
using System.Linq;
using Pocket.RALNONO.Radix.VerkaufNS;

namespace TalrinixServer
{
    public partial class VerkaufHandler
    {
        /// <summary>
        /// Every package of the pallet the package number belongs to (only the package itself when
        /// it is on no pallet), of the company when one is given.
        /// </summary>
        public ServiceResult GetPackstuecknummerList(long inPackstnrnummer, bool inPackstnrnummerSpecified, string inFirmaid, out Packstuecknummer[] outList)
        {
            outList = null;
            var firma = Z.Packstuecknummern.Where(q => string.IsNullOrEmpty(inFirmaid) || q.Firmaid == inFirmaid).ToList();
            PackstuecknummerSatz p = firma.FirstOrDefault(q => q.Nummer == inPackstnrnummer);
            if (p == null)
            {
                return Fehler("Packstücknummer " + inPackstnrnummer + " nicht gefunden");
            }
            outList = firma.Where(q => p.Palette == 0 ? q.Nummer == p.Nummer : q.Palette == p.Palette)
                .Select(q => new Packstuecknummer
                {
                    Packstnrid = q.Packstnrid,
                    Packstnrnummer = q.Nummer,
                    Artid = q.Artid,
                    Stplid = q.Stplid,
                    Packstnrkontrolle = q.Kontrolle,
                    Packstnrkontrolledatum = q.Kontrolldatum
                }).ToArray();
            return Ok();
        }

        /// <summary>Sets the check flag of one package entry and the date of the check.</summary>
        public ServiceResult SetPackstuecknummerKontrolle(string inPackstnrid, Packstuecknummerkontrolle inKontrolle, bool inKontrolleSpecified, UserContext inUserContext)
        {
            PackstuecknummerSatz p = Z.Packstuecknummern.FirstOrDefault(q => q.Packstnrid == inPackstnrid);
            if (p == null)
            {
                return Fehler("Packstücknummer nicht gefunden");
            }
            p.Kontrolle = (int)inKontrolle;
            p.Kontrolldatum = DateTime.Now;
            Console.WriteLine("Packstück {0} ({1}, Artikel {2}) kontrolliert von {3}", p.Nummer, p.Packstnrid, p.Artid, inUserContext == null ? "" : inUserContext.UserCode);
            return Ok();
        }
    }
}
