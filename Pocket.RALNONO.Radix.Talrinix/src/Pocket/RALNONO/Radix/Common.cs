using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Shared functions of the framework: service set-up, settings, user context, error texts and
    /// number input.
    /// </summary>
    public static partial class Common
    {
        /// <summary>The settings last loaded with LoadSettings; fACSLogin signs the user in there.</summary>
        public static CommonSetting Settings;

        /// <summary>
        /// Points every framework service at inWebService + "/&lt;Service&gt;.svc". Without an
        /// address nothing is set up and false is returned.
        /// </summary>
        public static bool Init(string inWebService, int inTimeout)
        {
            if (string.IsNullOrEmpty(inWebService))
            {
                return false;
            }

            StammdatenNS.StammdatenService stammdaten = new StammdatenNS.StammdatenService();
            stammdaten.Url = inWebService + "/StammdatenService.svc";
            stammdaten.Timeout = inTimeout;
            StammdatenProxy._stammdatenService = stammdaten;

            LagerNS.LagerService lager = new LagerNS.LagerService();
            lager.Url = inWebService + "/LagerService.svc";
            lager.Timeout = inTimeout;
            LagerProxy._lagerService = lager;

            VerkaufNS.Verkauf verkauf = new VerkaufNS.Verkauf();
            verkauf.Url = inWebService + "/VerkaufService.svc";
            verkauf.Timeout = inTimeout;
            VerkaufProxy._verkaufService = verkauf;

            EinkaufNS.EinkaufService einkauf = new EinkaufNS.EinkaufService();
            einkauf.Url = inWebService + "/EinkaufService.svc";
            einkauf.Timeout = inTimeout;
            EinkaufProxy._einkaufService = einkauf;

            BenutzerNS.BenutzerService benutzer = new BenutzerNS.BenutzerService();
            benutzer.Url = inWebService + "/BenutzerService.svc";
            benutzer.Timeout = inTimeout;
            BenutzerProxy._benutzerService = benutzer;

            return true;
        }

        /// <summary>
        /// Creates the settings, reads them from the file "&lt;name&gt;.ini" beside the program and
        /// keeps them.
        /// </summary>
        public static T LoadSettings<T>(string name) where T : CommonSetting, new()
        {
            ACS.Config.Datei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".ini");
            T settings = new T();
            settings.ReadSettings();
            Settings = settings;
            return settings;
        }

        /// <summary>
        /// Copies the user context into the given service's own type, member by member of the same
        /// name.
        /// </summary>
        public static T ConvertUserContext<T>(this IUserContext userContext) where T : IUserContext, new()
        {
            if (userContext == null)
            {
                return default(T);
            }
            T result = new T();
            foreach (PropertyInfo target in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                PropertyInfo source = userContext.GetType().GetProperty(target.Name);
                if (source != null && source.CanRead && target.PropertyType.IsAssignableFrom(source.PropertyType))
                {
                    target.SetValue(result, source.GetValue(userContext, null), null);
                }
            }
            return result;
        }

        /// <summary>
        /// The error text in the asked language, else the first error text, else the exception's
        /// message.
        /// </summary>
        public static string GetErrorFromServiceResult(this IServiceResult result, string cLanguage)
        {
            if (result == null)
            {
                return "";
            }
            if (result.ErrorMessage != null && result.ErrorMessage.Length > 0)
            {
                IErrormessage message = result.ErrorMessage.FirstOrDefault(m => m != null && m.Language == cLanguage)
                    ?? result.ErrorMessage.FirstOrDefault(m => m != null);
                if (message != null)
                {
                    return message.Message ?? "";
                }
            }
            return result.Exceptionmessage ?? "";
        }

        /// <summary>
        /// Reads a number typed with ',' or '.' as decimal mark, rounded to the given decimals; text
        /// that is no number gives 0.
        /// </summary>
        public static double ConvertTo(this string text, int decimals)
        {
            double value;
            if (string.IsNullOrEmpty(text) || !double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return 0d;
            }
            return Math.Round(value, decimals);
        }

        /// <summary>
        /// Writes a number with at most the given decimals and ',' as decimal mark.
        /// </summary>
        public static string ConvertTo(this double value, int decimals)
        {
            return Math.Round(value, decimals).ToString("0." + new string('#', decimals), CultureInfo.InvariantCulture).Replace('.', ',');
        }

        /// <summary>
        /// KeyPress handler of the numeric fields: lets through digits, the decimal marks, a minus
        /// sign and control keys such as Backspace and Enter; every other key is dropped.
        /// </summary>
        public static void HandleNumKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }
    }
}
