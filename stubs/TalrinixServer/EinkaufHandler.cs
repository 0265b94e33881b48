// Stand-in for the back end: the Einkauf service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.EinkaufNS;

namespace TalrinixServer
{
    public partial class EinkaufHandler
    {
        private readonly Zustand Z;

        public EinkaufHandler(Zustand zustand)
        {
            Z = zustand;
        }

        private static ServiceResult Ok()
        {
            return Antwort.Ok<ServiceResult>();
        }

        private static ServiceResult Fehler(string text)
        {
            return Antwort.Fehler<ServiceResult>(text);
        }

        /// <summary>The supplier's delivery note with that number (and date, unless MinValue).</summary>
        public ServiceResult GetEKLieferscheinByNummerAndDatum(string inLiefid, string inNummer, DateTime inDatum, bool inDatumSpecified, out EKLieferschein outEKLieferschein)
        {
            EKLieferscheinSatz l = Z.EKLieferscheine.FirstOrDefault(q => q.Liefid == inLiefid && q.Nummer == (inNummer ?? "").Trim() && (inDatum == DateTime.MinValue || q.Datum == inDatum.Date));
            outEKLieferschein = l == null ? null : new EKLieferschein { EklfsID = l.EklfsID, DokID = l.DokID };
            return l == null ? Fehler("Einkaufslieferschein " + inNummer + " nicht gefunden") : Ok();
        }
    }
}
