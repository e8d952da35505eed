using System;
using System.IO;

namespace ZenreDor.Common.IO
{
    /// <summary>
    /// Βοηθητικές λειτουργίες για αρχεία και φακέλους
    /// </summary>
    public class FileHelper
    {
        public FileHelper()
        {
        }

        /// <summary>
        /// Ενοποιεί τους διαχωριστές της διαδρομής στον separator και αφαιρεί τους διπλούς
        /// </summary>
        public string NormalizePath(string path, string separator)
        {
            string result = path.Replace("/", separator).Replace("\\", separator);
            string doubled = separator + separator;
            while (result.IndexOf(doubled, 1, StringComparison.Ordinal) > 0)
            {
                result = result.Substring(0, 1) + result.Substring(1).Replace(doubled, separator);
            }
            return result;
        }

        /// <summary>
        /// Δημιουργεί το φάκελο (και τους γονικούς του) αν δεν υπάρχει
        /// </summary>
        public DirectoryInfo CreateDirectory(string path)
        {
            return Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Αντιγράφει το φάκελο με τα αρχεία του
        /// </summary>
        /// <param name="recursive">Και τους υποφακέλους</param>
        /// <param name="overwrite">Αντικατάσταση υπαρχόντων αρχείων</param>
        public void CopyDirectory(string from, string to, bool recursive, bool overwrite)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), overwrite);
            }
            if (recursive)
            {
                foreach (string dir in Directory.GetDirectories(from))
                {
                    this.CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)), recursive, overwrite);
                }
            }
        }

        /// <summary>
        /// Η διαδρομή χωρίς την επέκταση του αρχείου
        /// </summary>
        public string TrimExtension(string path)
        {
            string extension = Path.GetExtension(path);
            return path.Substring(0, path.Length - extension.Length);
        }

        /// <summary>
        /// Συνθέτει διαδρομή από τα τμήματά της
        /// </summary>
        public string MakePath(params string[] parts)
        {
            return Path.Combine(parts);
        }
    }
}
