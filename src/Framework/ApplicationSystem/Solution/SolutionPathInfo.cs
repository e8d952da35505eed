using System.IO;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution
{
    /// <summary>
    /// Πληροφορίες διαδρομής και ονόματος του τεύχους: το αρχείο του τεύχους (zip) και ο φάκελος εργασίας του
    /// με τα αρχεία δεδομένων και τους φακέλους των συνημμένων αρχείων
    /// </summary>
    public class SolutionPathInfo
    {
        private string m_solutionPath;
        private string m_solutionName;
        private string m_programInfoExtension;
        private string m_zipFileName;

        public SolutionPathInfo(string solutionPath, string solutionName, string programExtension, string programInfoExtension, int dataFilesCount)
        {
            m_solutionPath = solutionPath;
            m_solutionName = solutionName;
            m_programInfoExtension = programInfoExtension;
            m_zipFileName = Path.Combine(solutionPath, solutionName + programExtension);
        }

        /// <summary>Τα δεδομένα αποθηκεύονται συμπιεσμένα στο αρχείο του τεύχους</summary>
        public bool IsZip
        {
            get { return SolutionConstants.SOLUTION_ZIP_MODE; }
        }
        /// <summary>Το αρχείο του τεύχους</summary>
        public string ZipFileName
        {
            get { return m_zipFileName; }
        }
        /// <summary>Ο φάκελος εργασίας του τεύχους</summary>
        public string WorkingPathName
        {
            get { return Path.Combine(m_solutionPath, m_solutionName + ".files"); }
        }
        /// <summary>Το αρχείο πληροφοριών (INI) του τεύχους</summary>
        public string IniFileName
        {
            get { return Path.Combine(this.WorkingPathName, m_solutionName + ".ini"); }
        }
        /// <summary>Το αρχείο των στοιχείων του τεύχους</summary>
        public string FileName
        {
            get { return Path.Combine(this.WorkingPathName, m_solutionName + ".solution.data"); }
        }
        /// <summary>Το αρχείο περιγραφής του τεύχους για το πρόγραμμα</summary>
        public string MetaFileName
        {
            get { return Path.Combine(this.WorkingPathName, m_solutionName + m_programInfoExtension); }
        }
        /// <summary>Φάκελος των φωτογραφιών του τεύχους</summary>
        public string PhotosPathName
        {
            get { return Path.Combine(this.WorkingPathName, "pictures") + Path.DirectorySeparatorChar; }
        }
        /// <summary>Φάκελος των εγγράφων του τεύχους</summary>
        public string DocumentsPathName
        {
            get { return Path.Combine(this.WorkingPathName, "documents") + Path.DirectorySeparatorChar; }
        }
        /// <summary>Φάκελος των μέσων του τεύχους</summary>
        public string MediasPathName
        {
            get { return Path.Combine(this.WorkingPathName, "media") + Path.DirectorySeparatorChar; }
        }
        /// <summary>Φάκελος των σχεδίων του τεύχους</summary>
        public string DrawingsPathName
        {
            get { return Path.Combine(this.WorkingPathName, "drawings") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Οι ίδιες πληροφορίες με άλλο αρχείο zip (π.χ. αντίγραφο ασφαλείας του τεύχους)
        /// </summary>
        public SolutionPathInfo WithZipFileName(string zipFileName)
        {
            SolutionPathInfo info = (SolutionPathInfo)this.MemberwiseClone();
            info.m_zipFileName = zipFileName;
            return info;
        }

        /// <summary>
        /// Το αρχείο δεδομένων με αριθμό index (indexed property της VB)
        /// </summary>
        public string get_AppDataFileName(int index)
        {
            return Path.Combine(this.WorkingPathName, string.Format("{0}.{1:00}.data", m_solutionName, index));
        }
    }
}
