// Stand-in for the back end: builds the ServiceResult of any service namespace.
using System;
using System.Reflection;

namespace TalrinixServer
{
    public static class Antwort
    {
        public static T Ok<T>() where T : new()
        {
            T result = new T();
            Setzen(result, "ResultOK", true);
            Setzen(result, "ResultOKSpecified", true);
            return result;
        }

        /// <summary>ResultOK false with the German message.</summary>
        public static T Fehler<T>(string text) where T : new()
        {
            T result = new T();
            Setzen(result, "ResultOK", false);
            Setzen(result, "ResultOKSpecified", true);
            PropertyInfo liste = typeof(T).GetProperty("Errormessage");
            Array meldungen = Array.CreateInstance(liste.PropertyType.GetElementType(), 1);
            object meldung = Activator.CreateInstance(liste.PropertyType.GetElementType());
            Setzen(meldung, "Language", "DE");
            Setzen(meldung, "Message", text);
            meldungen.SetValue(meldung, 0);
            liste.SetValue(result, meldungen, null);
            Console.WriteLine("Fehler: " + text);
            return result;
        }

        private static void Setzen(object ziel, string name, object wert)
        {
            PropertyInfo p = ziel.GetType().GetProperty(name);
            if (p != null)
            {
                p.SetValue(ziel, wert, null);
            }
        }
    }
}
