using System;
using System.IO;

namespace ZenreDor.Common.IO
{
    /// <summary>
    /// Μετατρέπει τις σχετικές διαδρομές της εφαρμογής ([data]\..., ..\data\...) σε πλήρεις διαδρομές.
    /// Οι φάκελοι ορίζονται από τον καλούντα (πρόγραμμα, tests).
    /// </summary>
    public static class PathResolver
    {
        private const string DATA_TAG = "[data]";
        private const string DATA_RELATIVE_TAG = @"..\data";

        /// <summary>Ο φάκελος των δεδομένων της εφαρμογής (εξ ορισμού ο data δίπλα στη βιβλιοθήκη)</summary>
        public static string DataPath = Path.Combine(Path.GetDirectoryName(typeof(PathResolver).Assembly.Location), "data");
        /// <summary>Ο φάκελος με τα αντίγραφα των δεδομένων συστήματος του χρήστη</summary>
        public static string UserDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZenreDor");
        /// <summary>Ο προσωρινός φάκελος της εφαρμογής</summary>
        public static string APPLICATION_TEMP_PATH = Path.Combine(Path.GetTempPath(), "ZenreDor");

        /// <summary>
        /// Πλήρης διαδρομή ενός αρχείου δεδομένων της εφαρμογής
        /// </summary>
        public static string Resolve(string path)
        {
            if (path.StartsWith(DATA_TAG, StringComparison.OrdinalIgnoreCase))
            {
                return MatchCase(DataPath, path.Substring(DATA_TAG.Length));
            }
            if (path.StartsWith(DATA_RELATIVE_TAG, StringComparison.OrdinalIgnoreCase))
            {
                return MatchCase(DataPath, path.Substring(DATA_RELATIVE_TAG.Length));
            }
            return path;
        }

        /// <summary>
        /// Συνθέτει τη διαδρομή κάτω από το root, βρίσκοντας κάθε υπάρχον τμήμα της χωρίς διάκριση πεζών-κεφαλαίων (όπως στα Windows)
        /// </summary>
        public static string MatchCase(string root, string relativePath)
        {
            string result = root;
            foreach (string part in relativePath.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(result, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(result))
                {
                    foreach (string entry in Directory.GetFileSystemEntries(result))
                    {
                        if (string.Compare(Path.GetFileName(entry), part, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            next = entry;
                            break;
                        }
                    }
                }
                result = next;
            }
            return result;
        }

        /// <summary>
        /// Η σύντομη (8.3) μορφή της διαδρομής: εδώ δεν υπάρχουν σύντομα ονόματα, επιστρέφεται ως έχει
        /// </summary>
        public static string GetShortPathName(string path)
        {
            return path;
        }
    }
}
