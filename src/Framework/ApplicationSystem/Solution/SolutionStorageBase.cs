using System;
using System.Collections.Generic;
using System.Data;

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

        public void Initialize(ProjectPathInfo projectInfo, SolutionPathInfo solutionInfo)
        {
            p_projectInfo = projectInfo;
            p_solutionInfo = solutionInfo;
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public void Fill()
        {
            throw new NotImplementedException();
        }

        public void FillProject()
        {
            throw new NotImplementedException();
        }

        public void UpdateSolution(bool synchronizeWithProject)
        {
            throw new NotImplementedException();
        }

        public void UpdateProject(bool synchronizeWithSolution)
        {
            throw new NotImplementedException();
        }

        public void RevertSolution()
        {
            throw new NotImplementedException();
        }

        public string GetZipBackupFileName()
        {
            throw new NotImplementedException();
        }

        public void SendToEmail(SupportEventArgs args)
        {
            throw new NotImplementedException();
        }

        public void SendToPriveVex(SupportEventArgs args)
        {
            throw new NotImplementedException();
        }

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
    }
}
