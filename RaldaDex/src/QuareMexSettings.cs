/*
 * Holds this application's settings beyond the common ones, stored in the "Server" section of the
 * ACS config store, while DecimalSeparator stays in memory with its default ",". ReadSettings and
 * WriteSettings each let the base class handle its values first, then handle these fields. Both
 * re-initialize CommonIC with WebService and Timeout afterward.
 */
using System.Xml.Serialization;
using ACS;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.BenutzerNS;
using Pocket.RALNONO.Radix.Talrinix;

namespace RaldaDex {
    public class QuareMexSettings : CommonSetting {
        public int Drucker;
        public string PDAStellplatzKode = "";
        public string DecimalSeparator = ",";
        public int AnzahlEtikettenGranulat;

        public bool WEDepotAusArtikeldepotdaten;

        protected override void ReadSettings() {
            base.ReadSettings();
            try {
                // If a stored number fails int.Parse, the catch swallows it and the fields after
                // it are not read, keeping their current values.
                AnzahlEtikettenGranulat = int.Parse(ACS.Config.ReadConfig("Server", "AnzahlEtikettenGranulat", "0"));
                Drucker = int.Parse(ACS.Config.ReadConfig("Server", "Drucker", "0"));
                PDAStellplatzKode = ACS.Config.ReadConfig("Server", "PDAStellplatzKode", "");
                // Only the exact text "1" sets the flag; a missing key yields "0" and leaves it
                // false.
                WEDepotAusArtikeldepotdaten = (ACS.Config.ReadConfig("Server", "WEDepotAusArtikeldepotdaten", "0") == "1");
            } catch {
            }
            // Runs even when reading threw, so CommonIC still gets the base class's values.
            CommonIC.Init(WebService, Timeout);
        }

        protected override void WriteSettings() {
            base.WriteSettings();

            ACS.Config.WriteConfig("Server", "Drucker", Drucker.ToString());
            ACS.Config.WriteConfig("Server", "AnzahlEtikettenGranulat", AnzahlEtikettenGranulat.ToString());
            ACS.Config.WriteConfig("Server", "PDAStellplatzKode", PDAStellplatzKode);
            if (WEDepotAusArtikeldepotdaten) { ACS.Config.WriteConfig("Server", "WEDepotAusArtikeldepotdaten", "1"); } else { ACS.Config.WriteConfig("Server", "WEDepotAusArtikeldepotdaten", "0"); }
            CommonIC.Init(WebService, Timeout);
        }
    }
}
