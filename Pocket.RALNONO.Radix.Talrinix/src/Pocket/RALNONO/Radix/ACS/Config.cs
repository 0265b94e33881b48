/*
 * Stores settings as [Section] lines followed by Key=Value lines in the file named by Datei. Lesen
 * parses that file into a dictionary of sections, each holding a dictionary of keys. ReadConfig
 * and WriteConfig each parse the file anew, so edits made outside the program show up on the next
 * call. Section and key names are matched case-sensitively.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ACS
{
    /// <summary>
    /// Keeps the settings in one plain INI-style text file beside the program ([Section] lines,
    /// then Key=Value lines). Every write rewrites the whole file, so a change survives a restart.
    /// </summary>
    public static class Config
    {
        /// <summary>Full path of the settings file; Common.LoadSettings sets it from the settings' name.</summary>
        public static string Datei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini");

        /// <summary>
        /// Falls back to dflt when the file, the section or the key is missing; a line "Key="
        /// returns "" rather than dflt.
        /// </summary>
        public static string ReadConfig(string section, string key, string dflt)
        {
            string value;
            Dictionary<string, string> keys;
            if (Lesen().TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
            {
                return value;
            }
            return dflt;
        }

        public static void WriteConfig(string section, string key, string value)
        {
            Dictionary<string, Dictionary<string, string>> sections = Lesen();
            if (!sections.ContainsKey(section))
            {
                sections[section] = new Dictionary<string, string>();
            }
            // Null is stored as an empty value, so a later ReadConfig returns "" and not its
            // default.
            sections[section][key] = value ?? "";

            // Rewrites the file from what Lesen kept, so blank lines, lines without '=' and lines
            // above the first section are dropped.
            using (StreamWriter writer = new StreamWriter(Datei, false))
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> s in sections)
                {
                    writer.WriteLine("[" + s.Key + "]");
                    foreach (KeyValuePair<string, string> k in s.Value)
                    {
                        writer.WriteLine(k.Key + "=" + k.Value);
                    }
                }
            }
        }

        private static Dictionary<string, Dictionary<string, string>> Lesen()
        {
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();
            if (!File.Exists(Datei))
            {
                return sections;
            }
            Dictionary<string, string> current = null;
            foreach (string line in File.ReadAllLines(Datei))
            {
                string l = line.Trim();
                // A repeated header replaces the earlier section's keys. "[ A ]" names the section
                // " A ", since only the whole line is trimmed.
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    current = new Dictionary<string, string>();
                    sections[l.Substring(1, l.Length - 2)] = current;
                }
                else if (current != null && l.Contains("="))
                {
                    // Splits at the first '=' without trimming: "A=B=C" gives key "A" and value
                    // "B=C", and "A = B" gives key "A " and value " B".
                    int pos = l.IndexOf('=');
                    current[l.Substring(0, pos)] = l.Substring(pos + 1);
                }
            }
            return sections;
        }
    }
}
