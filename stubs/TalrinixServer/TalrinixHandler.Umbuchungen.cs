// Stand-in for the back end: the Talrinix bookings of the manual transfers (Ausbuchen Ware).
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace TalrinixServer
{
    public partial class TalrinixHandler
    {
        /// <summary>
        /// Writes stock off a location to a cost level and cost type; Ja refuses a location short
        /// of stock. The movement goes into a new stock document.
        /// </summary>
        public ServiceResult CreateLagerbuchungAusbuchenWare(string inArtikelID, string inArtikelmatrixID, string inSNID, decimal inMenge, bool inMengeSpecified, string inDepotID, string inStellplatzID, string inKostenebeneID, string inKostenartID, KontrolleVerfuegbarkeit inCheckVerfuegbarkeit, bool inCheckVerfuegbarkeitSpecified, UserContext inUserContext, out Lagerbewegung outLagerbewegung)
        {
            outLagerbewegung = null;
            if (!Z.Kostenebenen.Any(q => q.Id == inKostenebeneID))
            {
                return Fehler("Kostenebene nicht gefunden");
            }
            if (!Z.Kostenarten.Any(q => q.Id == inKostenartID))
            {
                return Fehler("Kostenart nicht gefunden");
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
            Z.Protokollieren("Ausbuchung", Z.Protokoll, string.Format("{0} {1} SN {2} {3} von {4} Kostenebene {5} Kostenart {6} ({7})", lagerid, inArtikelID, inSNID, inMenge, inStellplatzID, inKostenebeneID, inKostenartID, inUserContext == null ? "" : inUserContext.UserCode));
            outLagerbewegung = Umwandeln.Lagerbewegung(lagerid, bewegung);
            return Ok();
        }
    }
}
