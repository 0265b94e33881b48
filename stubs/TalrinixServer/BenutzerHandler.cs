// Stand-in for the back end: the Benutzer service.
using System;
using System.Linq;
using Pocket.RALNONO.Radix.BenutzerNS;

namespace TalrinixServer
{
    public partial class BenutzerHandler
    {
        private readonly Zustand Z;

        public BenutzerHandler(Zustand zustand)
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

        public ServiceResult GetBenutzer(string inUserCode, out Benutzer outBenutzer)
        {
            outBenutzer = null;
            BenutzerSatz b = Z.Benutzer.FirstOrDefault(q => string.Equals(q.Kode, (inUserCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            if (b == null)
            {
                return Fehler("Benutzer '" + inUserCode + "' nicht gefunden");
            }
            outBenutzer = new Benutzer { Name = b.Name };
            return Ok();
        }

        public ServiceResult GetServerDate(out DateTime outDatum, out bool outDatumSpecified)
        {
            outDatum = DateTime.Now;
            outDatumSpecified = true;
            return Ok();
        }

        public ServiceResult CreateProtokollEintrag(UserContext inUserContext, string inTyp, string inQuelle, string inText)
        {
            Z.Protokollieren("Protokoll", Z.Protokoll, string.Format("{0} {1} {2} {3}", inUserContext == null ? "" : inUserContext.UserCode, inTyp, inQuelle, inText));
            return Ok();
        }

        public ServiceResult getRadixEinstellungstring(string inFirmaid, string inBereich, string inLabel, out Radixeinstellung outEinstellung)
        {
            outEinstellung = null;
            string wert = Z.Einstellung(inBereich, inLabel);
            if (wert == null)
            {
                return Fehler("Einstellung " + inBereich + "/" + inLabel + " nicht gefunden");
            }
            outEinstellung = new Radixeinstellung { Value = wert };
            return Ok();
        }

        public ServiceResult getValueFromConfiguration(string inKey, out string outValue)
        {
            outValue = Z.Einstellung("", inKey);
            return outValue == null ? Fehler("Konfiguration " + inKey + " nicht gefunden") : Ok();
        }
    }
}
