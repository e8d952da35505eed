using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ZenreDor.Common.Compression
{
    /// <summary>
    /// Συμπίεση αρχείων σε zip και αποσυμπίεση zip σε φάκελο (μέσω System.IO.Compression)
    /// </summary>
    public class ZipManager
    {
        /// <summary>Λειτουργία του διαχειριστή</summary>
        public enum ZipMode
        {
            Zip,
            UnZip
        }

        private ZipMode m_mode;
        private List<KeyValuePair<string, string>> m_items = new List<KeyValuePair<string, string>>();

        public ZipManager(ZipMode mode)
        {
            m_mode = mode;
        }

        /// <summary>Ο φάκελος όπου αποσυμπιέζεται το αρχείο</summary>
        public string DestinationFolder { get; set; }
        /// <summary>Αντικατάσταση των υπαρχόντων αρχείων χωρίς προειδοποίηση</summary>
        public bool NoWarningOverwrite { get; set; }
        /// <summary>Το αρχείο zip που αποσυμπιέζεται</summary>
        public string SourceFile { get; set; }
        /// <summary>Το αρχείο zip που δημιουργείται</summary>
        public string DestinationFile { get; set; }

        /// <summary>
        /// Προσθέτει ένα αρχείο στο zip, μέσα στο φάκελο folderInZip ("" για τη ρίζα)
        /// </summary>
        public void AddItem(string file, string folderInZip)
        {
            m_items.Add(new KeyValuePair<string, string>(file, folderInZip));
        }

        /// <summary>
        /// Εκτελεί τη συμπίεση ή την αποσυμπίεση
        /// </summary>
        public void Process()
        {
            if (m_mode == ZipMode.Zip)
            {
                if (File.Exists(this.DestinationFile))
                {
                    File.Delete(this.DestinationFile);
                }
                using (ZipArchive archive = ZipFile.Open(this.DestinationFile, ZipArchiveMode.Create))
                {
                    foreach (KeyValuePair<string, string> item in m_items)
                    {
                        if (File.Exists(item.Key))
                        {
                            string entryName = Path.GetFileName(item.Key);
                            if (!string.IsNullOrEmpty(item.Value))
                            {
                                entryName = item.Value.Replace('\\', '/').TrimEnd('/') + "/" + entryName;
                            }
                            archive.CreateEntryFromFile(item.Key, entryName);
                        }
                    }
                }
            }
            else
            {
                Directory.CreateDirectory(this.DestinationFolder);
                string root = Path.GetFullPath(this.DestinationFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                using (ZipArchive archive = ZipFile.OpenRead(this.SourceFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                        if (!target.StartsWith(root, System.StringComparison.Ordinal))
                        {
                            throw new IOException(string.Format("Zip entry '{0}' lies outside the folder '{1}'.", entry.FullName, root));
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        if (entry.Name.Length > 0)
                        {
                            entry.ExtractToFile(target, this.NoWarningOverwrite);
                        }
                    }
                }
            }
        }
    }
}
