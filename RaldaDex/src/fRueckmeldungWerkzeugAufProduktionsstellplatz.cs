/*
 * Reuses fRueckmeldungWerkzeugAusschussArtikel unchanged and adds no members; its only constructor
 * passes the Arbeitsschein straight to the base constructor.
 */
using System.Windows.Forms;
using static RaldaDex.QuareMex;

namespace RaldaDex
{
    public class fRueckmeldungWerkzeugAufProduktionsstellplatz : fRueckmeldungWerkzeugAusschussArtikel
    {
        public fRueckmeldungWerkzeugAufProduktionsstellplatz(Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Arbeitsschein inArbeitsschein)
            : base (inArbeitsschein)
        {
            
        }



    }
}
