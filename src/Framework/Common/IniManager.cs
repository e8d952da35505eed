using System;
using System.Collections.Generic;
using System.IO;

namespace ZenreDor.Common.IO
{
    /// <summary>
    /// Ανάγνωση τιμών από αρχείο INI ([Ενότητα] και Κλειδί=Τιμή)
    /// </summary>
    public class IniManager
    {
        private Dictionary<string, Dictionary<string, string>> m_sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        private string m_section = string.Empty;

        public IniManager()
        {
        }

        /// <summary>
        /// Διαβάζει το αρχείο INI (ένα αρχείο που δεν υπάρχει δεν έχει τιμές)
        /// </summary>
        public void IniRegister(string iniFile)
        {
            m_sections.Clear();
            if (!File.Exists(iniFile))
            {
                return;
            }
            Dictionary<string, string> section = null;
            foreach (string rawLine in File.ReadAllLines(iniFile))
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!m_sections.TryGetValue(name, out section))
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        m_sections.Add(name, section);
                    }
                }
                else if (section != null && line.IndexOf('=') > 0 && !line.StartsWith(";"))
                {
                    int position = line.IndexOf('=');
                    section[line.Substring(0, position).Trim()] = line.Substring(position + 1).Trim();
                }
            }
        }

        /// <summary>
        /// Ορίζει την ενότητα από την οποία διαβάζονται οι τιμές
        /// </summary>
        public void SetSection(string section)
        {
            m_section = section;
        }

        /// <summary>
        /// Η τιμή του κλειδιού στην τρέχουσα ενότητα ή η defaultValue αν δεν υπάρχει
        /// </summary>
        public string GetString(string key, string defaultValue)
        {
            Dictionary<string, string> section;
            string value;
            if (m_sections.TryGetValue(m_section, out section) && section.TryGetValue(key, out value))
            {
                return value;
            }
            return defaultValue;
        }
    }
}
