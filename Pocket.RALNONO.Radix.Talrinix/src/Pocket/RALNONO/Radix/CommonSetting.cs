using System;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Base of the program's settings: the web-service address and timeout, kept in the settings
    /// file (section "Server"), and the signed-in user, set by fACSLogin.
    /// </summary>
    public class CommonSetting
    {
        public string WebService = "";
        public int Timeout = 30000;
        public string UserID = "";
        public BenutzerNS.UserContext oUserContext;

        protected internal virtual void ReadSettings()
        {
            WebService = ACS.Config.ReadConfig("Server", "WebService", "");
            int timeout;
            if (int.TryParse(ACS.Config.ReadConfig("Server", "Timeout", "30000"), out timeout))
            {
                Timeout = timeout;
            }
        }

        protected internal virtual void WriteSettings()
        {
            ACS.Config.WriteConfig("Server", "WebService", WebService);
            ACS.Config.WriteConfig("Server", "Timeout", Timeout.ToString());
        }

        public void Save()
        {
            WriteSettings();
        }
    }
}
