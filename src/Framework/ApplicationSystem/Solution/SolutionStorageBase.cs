using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Mail;

using ZenreDor.Building;

using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Project;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.Support;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution
{
    /// <summary>
    /// Αποθήκευση και ανάγνωση των δεδομένων ενός τεύχους (solution) και του έργου του (project)
    /// </summary>
    public abstract class SolutionStorageBase
    {
        /// <summary>Αριθμός αρχείων που αποθηκεύουν τα δεδομένα του τεύχους</summary>
        public const int DATAFILES_COUNT = 0;

        protected string p_progFileVersion;
        protected DataSet p_data;
        protected DataSet p_solutionData;
        protected DataSet p_projectData;
        protected DataSet p_solutionPhotosData;
        protected DataSet p_solutionDocumentsData;
        protected DataSet p_solutionMediasData;
        protected DataSet p_solutionDrawingsData;
        protected DataSet p_projectPhotosData;
        protected DataSet p_projectDocumentsData;
        protected DataSet p_projectMediasData;
        protected DataSet p_projectDrawingsData;
        protected List<DataSet> p_projectDataList;
        protected List<DataSet> p_solutionDataList;
        protected SolutionPathInfo p_solutionInfo;
        protected ProjectPathInfo p_projectInfo;

        protected SolutionStorageBase(string progFileVersion)
        {
            p_progFileVersion = progFileVersion;
        }

        /// <summary>Η έκδοση της βάσης δεδομένων του τεύχους</summary>
        public abstract string DatabaseVersion { get; }

        /// <summary>Τα δεδομένα της εφαρμογής</summary>
        public DataSet Data
        {
            get { return p_data; }
        }
        /// <summary>Τα στοιχεία του τεύχους</summary>
        public DataSet SolutionData
        {
            get { return p_solutionData; }
        }
        /// <summary>Τα στοιχεία του έργου</summary>
        public DataSet ProjectData
        {
            get { return p_projectData; }
        }
        /// <summary>Τα DataSet που αποθηκεύονται στο τεύχος</summary>
        public List<DataSet> SolutionDataList
        {
            get { return p_solutionDataList; }
        }
        /// <summary>Τα DataSet που αποθηκεύονται στο έργο</summary>
        public List<DataSet> ProjectDataList
        {
            get { return p_projectDataList; }
        }

        #region Public methods
        public void Initialize(ProjectPathInfo projectInfo, SolutionPathInfo solutionInfo)
        {
            p_projectInfo = projectInfo;
            p_solutionInfo = solutionInfo;
        }

        /// <summary>Αδειάζει τα δεδομένα του τεύχους και του έργου</summary>
        public void Clear()
        {
            this.pClear(this.pGetSolutionDataList());
            this.pClear(this.pGetProjectDataList());
        }

        /// <summary>Διαβάζει το τεύχος από το αρχείο του</summary>
        public void Fill()
        {
            this.pFill(p_solutionInfo, this.pGetSolutionDataList());
            this.onFillSolutionCompleted();
        }

        /// <summary>Διαβάζει το έργο από το αρχείο του</summary>
        public void FillProject()
        {
            this.pFill(p_projectInfo, this.pGetProjectDataList());
        }

        /// <summary>Αποθηκεύει το τεύχος</summary>
        /// <param name="synchronizeWithProject">Οι αλλαγές του τεύχους περνούν και στο έργο (αν υπάρχει), που αποθηκεύεται επίσης</param>
        public void UpdateSolution(bool synchronizeWithProject)
        {
            if (synchronizeWithProject && p_projectInfo != null)
            {
                this.pSynchronize(false);
                this.pUpdate(p_projectInfo, this.pGetProjectDataList());
            }
            this.pUpdate(p_solutionInfo, this.pGetSolutionDataList());
        }

        /// <summary>Αποθηκεύει το έργο</summary>
        /// <param name="synchronizeWithSolution">Οι αλλαγές του έργου περνούν και στο τεύχος, που αποθηκεύεται επίσης</param>
        public void UpdateProject(bool synchronizeWithSolution)
        {
            if (synchronizeWithSolution)
            {
                this.pSynchronize(true);
                this.pUpdate(p_solutionInfo, this.pGetSolutionDataList());
            }
            this.pUpdate(p_projectInfo, this.pGetProjectDataList());
        }

        /// <summary>Επαναφέρει το τεύχος όπως αποθηκεύτηκε τελευταία φορά</summary>
        public void RevertSolution()
        {
            this.Fill();
        }

        /// <summary>Το αρχείο του αντιγράφου ασφαλείας του τεύχους: δίπλα στο τεύχος, με την ημερομηνία και ώρα στο όνομα</summary>
        public string GetZipBackupFileName()
        {
            return Path.Combine(Path.GetDirectoryName(p_solutionInfo.ZipFileName), string.Format("{0}_{1:yyyyMMdd_HHmmss}.zip", Path.GetFileNameWithoutExtension(p_solutionInfo.ZipFileName), DateTime.Now));
        }

        /// <summary>Στέλνει την αναφορά προβλήματος του τεύχους στο e-mail που δίνει ο χρήστης</summary>
        public void SendToEmail(SupportEventArgs args)
        {
            this.pSendReport(args.EmailAddress);
        }

        /// <summary>Στέλνει την αναφορά προβλήματος του τεύχους στη θυρίδα fax της υποστήριξης</summary>
        public void SendToPriveVex(SupportEventArgs args)
        {
            this.pSendReport(SupportSettings.SUPPORT_ADDRESS);
        }
        #endregion

        #region Protected methods
        /// <summary>Καλείται για κάθε DataSet που αποθηκεύεται</summary>
        protected abstract void onStoreDataFile(OnStoreDataFileArgs args);

        /// <summary>Καλείται για κάθε DataSet που διαβάζεται</summary>
        protected virtual void onRetrieveDataFile(OnRetrieveDataFileArgs args)
        {
        }

        /// <summary>Καλείται μετά την ανάγνωση του τεύχους</summary>
        protected virtual void onFillSolutionCompleted()
        {
        }
        #endregion

        #region Private methods
        /// <summary>Τα DataSet του τεύχους: πρώτο τα στοιχεία του (FileName), μετά τα αρχεία δεδομένων</summary>
        private List<DataSet> pGetSolutionDataList()
        {
            List<DataSet> list = new List<DataSet>();
            list.Add(p_solutionData);
            list.AddRange(p_solutionDataList);
            list.AddRange(new DataSet[] { p_data, p_solutionPhotosData, p_solutionDocumentsData, p_solutionMediasData, p_solutionDrawingsData });
            list.RemoveAll(data => data == null);
            return list;
        }

        /// <summary>Τα DataSet του έργου: πρώτο τα στοιχεία του (FileName), μετά τα αρχεία δεδομένων</summary>
        private List<DataSet> pGetProjectDataList()
        {
            List<DataSet> list = new List<DataSet>();
            list.Add(p_projectData);
            list.AddRange(p_projectDataList);
            list.AddRange(new DataSet[] { p_projectPhotosData, p_projectDocumentsData, p_projectMediasData, p_projectDrawingsData });
            list.RemoveAll(data => data == null);
            return list;
        }

        private void pClear(List<DataSet> list)
        {
            foreach (DataSet data in list)
            {
                data.Clear();
            }
        }

        /// <summary>Διαβάζει τα DataSet από το αρχείο zip του info (οι φάκελοι των συνημμένων αρχείων είναι του info)</summary>
        private void pFill(SolutionPathInfo info, List<DataSet> list)
        {
            SolutionPathInfo solutionInfo = p_solutionInfo;
            p_solutionInfo = info;
            try
            {
                this.pClear(list);
                if (File.Exists(info.ZipFileName))
                {
                    new SolutionDataBaseDA().SelectDataList(info.ZipFileName, new List<DataSet>(list));
                }
                foreach (DataSet data in list)
                {
                    OnRetrieveDataFileArgs args = new OnRetrieveDataFileArgs(data);
                    this.onRetrieveDataFile(args);
                    if (args.Exception != null)
                    {
                        throw args.Exception;
                    }
                }
            }
            finally
            {
                p_solutionInfo = solutionInfo;
            }
        }

        /// <summary>Γράφει τα DataSet στα αρχεία του info και τα συμπιέζει στο αρχείο zip του (οι φάκελοι των συνημμένων αρχείων είναι του info)</summary>
        private void pWrite(SolutionPathInfo info, List<DataSet> list)
        {
            SolutionPathInfo solutionInfo = p_solutionInfo;
            p_solutionInfo = info;
            try
            {
                Directory.CreateDirectory(info.WorkingPathName);
                for (int i = 0; i < list.Count; i++)
                {
                    OnStoreDataFileArgs args = new OnStoreDataFileArgs(list[i]);
                    this.onStoreDataFile(args);
                    if (args.Exception != null)
                    {
                        throw args.Exception;
                    }
                    list[i].WriteXml(i == 0 ? info.FileName : info.get_AppDataFileName(i - 1));
                }
                new SolutionDataBaseDA().UpdateData(info, list.GetRange(1, list.Count - 1), false);
            }
            finally
            {
                p_solutionInfo = solutionInfo;
            }
        }

        private void pUpdate(SolutionPathInfo info, List<DataSet> list)
        {
            this.pWrite(info, list);
            foreach (DataSet data in list)
            {
                data.AcceptChanges();
            }
        }

        /// <summary>Περνά τις αλλαγές των φωτογραφιών, εγγράφων, μέσων και σχεδίων από το τεύχος στο έργο ή αντίστροφα</summary>
        private void pSynchronize(bool toSolution)
        {
            DataSet[] solutionData = new DataSet[] { p_solutionPhotosData, p_solutionDocumentsData, p_solutionMediasData, p_solutionDrawingsData };
            DataSet[] projectData = new DataSet[] { p_projectPhotosData, p_projectDocumentsData, p_projectMediasData, p_projectDrawingsData };
            for (int i = 0; i < solutionData.Length; i++)
            {
                if (solutionData[i] != null && projectData[i] != null)
                {
                    if (toSolution)
                    {
                        solutionData[i].Merge(projectData[i]);
                    }
                    else
                    {
                        projectData[i].Merge(solutionData[i]);
                    }
                }
            }
        }

        /// <summary>Στέλνει με e-mail το αντίγραφο ασφαλείας του τεύχους ως αναφορά προβλήματος</summary>
        private void pSendReport(string address)
        {
            using (MailMessage message = new MailMessage(SupportSettings.SENDER_ADDRESS, address))
            using (SmtpClient client = new SmtpClient(SupportSettings.SMTP_HOST, SupportSettings.SMTP_PORT))
            {
                string fileName = this.GetZipBackupFileName();
                this.pWrite(p_solutionInfo.WithZipFileName(fileName), this.pGetSolutionDataList());
                message.Subject = Path.GetFileName(p_solutionInfo.ZipFileName);
                message.Body = p_solutionInfo.ZipFileName;
                message.Attachments.Add(new Attachment(fileName));
                client.Send(message);
            }
        }
        #endregion
    }
}
