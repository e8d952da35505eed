using Microsoft.VisualBasic;
using System.Data;
using System.Windows.Forms;

using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Project;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.Support;

namespace ZenreDor.Building
{
    /// <summary>
    /// Αbstract Data Handler για το Program της Οικοδομικής από το οποίο θα γίνονται και οι κλήσεις
    /// Είναι Abstract διότι η βάση δεδομένων για την εταιρεία μας αποτελείται από πολλαπλούς πίνακες
    /// οι οποίοι ως φυσικές σχέσεις στη βάση υφίστανται αν υπάρχουν για συγκεκριμένους χρήστες του προγράμματος
    /// </summary>
    public abstract class BuildingDataHandlerAbstract : IBuildingDataHandler, IProjectDataHandler
    {
        /// <summary>
        /// Ορίζεται ένα μεταβλητό string προκειμένου να ιχνηλατηθεί που ακριβώς γίνεται το instantiate της
        /// Handler και έτσι να εφαρμόσουμε το απαραίτητο catching των exceptions κάθε φορά
        /// </summary>
        protected string m_timeOfBirth;
        /// <summary>
        /// Κρατώ το Extension με το οποίο αρχικοποιήθηκε ο χειριστής
        /// </summary>
        protected string m_programKey;
        /// <summary>
        /// Αποθηκεύονται όλα όσα έχουν σχέση με το πλήρες στιγμιότυπο της Βάσης Δεδομένων της Οικοδομικής
        /// </summary>
        protected BuildingCommonDataBaseAbstract m_commonDB;
        /// <summary>
        /// Αποθηκεύονται όλα όσα έχουν σχέση με το πλήρες στιγμιότυπο της Βάσης Δεδομένων της Οικοδομικής
        /// </summary>
        protected BuildingDataBaseAbstract m_solutionDB;
        /// <summary>
        /// Αποθηκεύονται οι πληροφορίες για την τοποθεσία και όνομα-έκδοση του project
        /// Αναφέρεται ως JUST VALUE COPY στην αντίστοιχη δομή της Βάσης Δεδομένων
        /// </summary>
        protected ProjectPathInfo m_projectPath;
        /// <summary>
        /// Αποθηκεύονται οι πληροφορίες για την τοποθεσία και όνομα-έκδοση του solution
        /// Αναφέρεται ως JUST VALUE COPY στην αντίστοιχη δομή της Βάσης Δεδομένων
        /// </summary>
        protected SolutionPathInfo m_solutionPath;

        /// <summary>
        /// Στοιχεία του εγγράφου-προγράμματος που αποθηκεύει η συγκεκριμένη βάση
        /// </summary>
        public string ProgramKey
        {
            get { return m_programKey; }
        }


        #region "Έμμεσο Refresh/Load δεδομένων"
        /// <summary>
        /// Οι πληροφορίες σχετικά με την ανακατεύθυνση του αρχείου προς βάσεοδεδομένων και ανάνεωσής του μετά την αποθήκευσή του.
        /// </summary>
        /// <returns>Το πλήρες path του αρχείου.</returns>
        public SolutionPathInfo DatabasePathInfo
        {
            get { return m_solutionPath; }
        }
        #endregion

        #region "General Building Solution"
        /// <summary>
        /// Δέδομα για την ενότητα των Project (Έργων)
        /// </summary>
        public Solutions.dsSolutionInfo.SolutionDataTable Solution
        {
            get { return ((Solutions.dsSolutionInfo)m_solutionDB.SolutionData).Solution; }
        }
        /// <summary>
        /// Δέδομα για την ενότητα των Solutions (Τεύχη)
        /// </summary>
        public Solutions.dsSolutionInfo.SolutionsDataTable Solutions
        {
            get { return ((Solutions.dsSolutionInfo)m_solutionDB.SolutionData).Solutions; }
        }
        /// <summary>
        /// Δέδομα για την ενότητα των Solutions-Projects (Έργα-Τεύχη) 
        /// </summary>
        public Solutions.dsSolutionInfo.ProjectsDataTable Projects
        {
            get { return ((Solutions.dsSolutionInfo)m_solutionDB.SolutionData).Projects; }
        }
        #endregion

        /// <summary>
        /// Τα Δεδομένα του προγράμματος από την κεντρική του βάση
        /// </summary>
        public virtual Tasks.dsBuildingTasksSystem ProgramBuildingTasksSystemData
        {
            get { return m_commonDB.BuildingTasksData; }
        }

        public BuildingDataHandlerAbstract(string programKey)
        {
            m_programKey = programKey;
            // Αρχικά θα πρέπει να ορίσω ότι το Solution είναι σε ZIP, για να ξεκινήσει ΣΩΣΤΑ η όλη διαδικασία αποθήκευσης
            SolutionConstants.SOLUTION_ZIP_MODE = true;
            // Χρόνος δημιουργίας του χειριστή
            m_timeOfBirth = DateAndTime.Now.ToLongTimeString();
        }

        public void Initialize(string solutionPath, string solutionName, string programExtension, string programInfoExtension)
        {
            Initialize(string.Empty, string.Empty, solutionPath, solutionName, programExtension, programInfoExtension);
        }

        public void Initialize(string projectPath, string projectName, string solutionPath, string solutionName, string programExtension, string programInfoExtension)
        {
            ProjectPathInfo pI = null;
            SolutionPathInfo sI = null;
            // Αρχικοποίηση του αντικειμένου με το οποίο θα ελέγχονται όλες οι πληροφορίες διαδρομής του αρχείου έργου
            if (string.Compare(projectPath, string.Empty) != 0)
            {
                pI = new ProjectPathInfo(projectPath, projectName);
            }
            // Αρχικοποίηση του αντικειμένου με το οποίο θα ελέγχονται όλες οι πληροφορίες διαδρομής του αρχείου τευχών
            sI = new SolutionPathInfo(solutionPath, solutionName, programExtension, programInfoExtension, this.SolutionDataFilesCount);

            m_projectPath = pI;
            m_solutionPath = sI;

            // Εφαρμογή της initialization στη βάση δεδομένων
            m_solutionDB.Initialize(pI, sI);
            // Κλείσιμο της Βάσης Δεδομένων
            m_solutionDB.Clear();
        }

        /// <summary>
        /// Δημιουργία και αρχικοποίηση της βάσης δεδομένων στο τεύχος
        /// </summary>
        public void InitializeDatabase()
        {
            m_solutionDB.InitializeDatabase();
        }

        /// <summary>
        /// Αδειάζει η βάση δεδομένων από όλα τα δεδομένα της.
        /// </summary>
        public void Clear()
        {
            m_solutionDB.Clear();
        }

        /// <summary>
        /// Γεμίζει την ενότητα της βάσης με όλους ανεξαιρέτως τους Πίνακες για όλους τους Χρήστες.
        /// </summary>
        public void FillCommonDataBase()
        {
            m_commonDB.Fill();
        }

        /// <summary>
        /// Ενημερώνει την κεντρική βάση δεδομένων σύμφωνα και με όσα έχουν αλλάξει μέσα από το πρόγραμμα
        /// </summary>
        public void UpdateCommonDatabase()
        {
            m_commonDB.Update();
        }
        /// <summary>
        /// Ενημερώνει TableAdapter της κεντρικής Βάσης Δεδομένων σύμφωνα και με τα δεδομένα τα οποία έχουν αλλάξει 
        /// μέσα από το πρόγραμμα.
        /// </summary>
        /// <param name="dataSetName">Όνομα του DataSet του οποίου ο TableAdapter θα ενημερωθεί από το Update.</param>
        public void UpdateCommonDatabase(string dataSetName)
        {
            m_commonDB.Update(dataSetName);
        }

        /// <summary>
        /// Γεμίζει όσους πίνακες υπάρχουν στο HardDisk με όλα τα δεδομένα που τους αντιστοιχούν.
        /// </summary>
        public virtual void FillDataBase()
        {
            m_solutionDB.Fill();
        }

        /// <summary>
        /// Γεμίζει την ενότητα της βάσης με όλους ανεξαιρέτως τους Πίνακες ως Projects.
        /// </summary>
        public virtual void FillProjectDataBase()
        {
            m_solutionDB.FillProject();

            m_solutionDB.RefreshSolutionDatabase();
        }

        /// <summary>
        /// Ενημερώνει την κεντρική βάση δεδομένων σύμφωνα και με όσα έχουν αλλάξει μέσα από το πρόγραμμα.
        /// </summary>
        /// <param name="synchronizeWithSolution">Προσδιορίζει αν θα ενημερωθεί ή όχι το SolutionDatabase μέσα από τις αλλαγές που έγιναν στο Project Database.</param>
        public virtual void UpdateProjectDatabase(bool synchronizeWithSolution)
        {
            m_solutionDB.UpdateProject(synchronizeWithSolution);
        }

        /// <summary>
        /// Ενημερώνει την κεντρική βάση δεδομένων σύμφωνα και με όσα έχουν αλλάξει μέσα από το πρόγραμμα
        /// </summary>
        /// <param name="synchronizeWithProject">Προσδιορίζει αν θα ενημερωθεί ή όχι το ProjectDatabase μέσα από τις αλλαγές που έγιναν στο SolutionDatabase.</param>
        public virtual void UpdateSolutionDatabase(bool synchronizeWithProject)
        {
            m_solutionDB.UpdateSolution(synchronizeWithProject);
            if (synchronizeWithProject)
            {
                m_solutionDB.RefreshSolutionDatabase();
            }
        }

        /// <summary>
        /// Αποθήκευση του αρχείου problem report στο fax του zenredor
        /// </summary>
        public void SendToPriveVex(SupportEventArgs args)
        {
            m_solutionDB.SendToPriveVex(args);
        }
        /// <summary>
        /// Αποθήκευση του αρχείου problem report στο email που έχει ενεργοποιημένο το αρχείο
        /// </summary>
        public void SendToEmail(SupportEventArgs args)
        {
            m_solutionDB.SendToEmail(args);
        }

        /// <summary>
        /// Αρχικοποίηση του ονόματος του αρχείου που θα χρησιμοποιηθεί για την αποθήκευση των δεδομένων.
        /// Το όνομα εμπεριέχει την ημερομηνία και ώρα του Backup.
        /// </summary>
        /// <returns>Το όνομα αρχείου</returns>
        public string GetZipBackupFileName()
        {
            return m_solutionDB.GetZipBackupFileName();
        }
        /// <summary>
        /// Επαναφορά των δεδομένων στο προηγούμενο save/update
        /// </summary>
        public void RevertSolution()
        {
            m_solutionDB.RevertSolution();
        }

        /// <summary>
        /// Τα δεδομένα για το Solution
        /// </summary>
        public DataSet ApplicationData
        {
            get { return m_solutionDB.Data; }
        }
        ///<summary>Αριθμός αρχείων που αποθηκεύουν τα δεδομένα του τεύχους, είναι αναμενόμενη οριζόντια αύξηση.</summary>
        public virtual int SolutionDataFilesCount
        {
            get { return m_solutionDB.SolutionDataList.Count; }
        }

        ///<summary>Δεδομένα για το τεύχος</summary>
        public virtual Solutions.dsSolutionInfo SolutionData
        {
            get { return (Solutions.dsSolutionInfo)m_solutionDB.SolutionData; }
        }
        ///<summary>Δεδομένα για τα υλικά κατασκευής του προγράμματος</summary>
        public Constructions.Materials.dsConstructionMaterials BuildingMaterialsProgramData
        {
            get { return m_commonDB.ConstructionMaterialsData; }
        }
        ///<summary>Δεδομένα για τα υλικά κατασκευής του τεύχους</summary>
        public virtual Constructions.Materials.dsConstructionMaterials BuildingMaterialsData
        {
            get { return m_solutionDB.ConstructionMaterialsData; }
        }
        ///<summary>Δεδομένα για τις κατασκευές</summary>
        public virtual Constructions.dsConstructions BuildingsData
        {
            get { return m_solutionDB.ConstructionData; }
        }
        ///<summary>Δεδομένα για τις κατασκευές</summary>
        public virtual Constructions.dsConstructionsLists BuildingsSystemData
        {
            get { return m_solutionDB.ConstructionCommonData; }
        }
        ///<summary>Τα δεδομένα για τα project για το οικοδομικό πρόγραμμα</summary>
        public virtual Projects.dsBuildingProject BuildingProjectData
        {
            get { return m_solutionDB.BuildingProjectData; }
        }
        ///<summary>Τα δεδομένα για τα project για το οικοδομικό πρόγραμμα</summary>
        public virtual Projects.dsBuildingProjectSystem BuildingProjectSystemData
        {
            get { return m_solutionDB.BuildingProjectCommonData; }
        }
        ///<summary>Δεδομένα για τον προϋπολογισμό του τεύχους</summary>
        public virtual Scheduling.dsBuildingSchedule BuildingScheduleData
        {
            get { return m_solutionDB.BuildingScheduleData; }
        }
        /// <summary>
        /// Τα δεδομένα των Τευχών για τη διαχείριση ενός τύπου εγγράφων
        /// </summary>
        public dsRichDocuments RichDocumentsData
        {
            get { return m_solutionDB.RichDocumentsData; }
        }
        ///<summary>Δεδομένα για τα πρόγραμμα (Κοινές βάσεις στο πρόγραμμα για οποιαδήποτε έγγραφο)</summary>
        public Constructions.dsConstructionsLists BuildingsSystemProgramData
        {
            get { return m_commonDB.ConstructionData; }
        }
        ///<summary>Δέδομενα για το πρόγραμμα (Κοινές βάσεις για 'Γενικά' στο πρόγραμμα για οποιαδήποτε έγγραφο)</summary>
        public dsGeneralLists GeneralSystemProgramData
        {
            get { return m_commonDB.GeneralData; }
        }
        ///<summary>Δεδομένα με τα στοιχεία του Συντάκτη, Ελεγκτή και άλλα στοιχεία κατασκευής του έργου</summary>
        public Persons.dsPersons PersonsProgramData
        {
            get { return m_commonDB.PersonsData; }
        }
        ///<summary>Δέδομένα για το πρόγραμμα της διαχείρισης καταστάσεων στο Project</summary>
        public Projects.OIS.dsBuildingProjectOISSystem BuildingProjectOISSystemProgramData
        {
            get { return m_commonDB.BuildingProjectOISData; }
        }
        ///<summary>Δέδομένα για το εταιρικό πρόγραμμα της διαχείρισης καταστάσεων στο Project</summary>
        public Projects.dsBuildingProjectDomisiSystem BuildingProjectDomisiSystemProgramData
        {
            get { return m_commonDB.BuildingProjectDomisiData; }
        }
        ///<summary>Τα δεδομένα για τα project για το οικοδομικό πρόγραμμα</summary>
        public Projects.dsBuildingProjectSystem BuildingProjectSystemProgramData
        {
            get { return m_commonDB.BuildingProjectData; }
        }
        /// <summary>
        /// Τα δεδομένα των Τευχών για τη διαχείριση ενός τύπου εγγράφων που ισχύει για όλα τα Τεύχη του Προγράμματος
        /// </summary>
        public dsRichDocumentsSystem RichDocumentsSystemData
        {
            get { return m_commonDB.RichDocumentsData; }
        }
        public dsRichDocumentsSystem RichDocumentsSystemProgramData
        {
            get { return m_commonDB.RichDocumentsData; }
        }
        ///<summary>Τα δεδομένα για το document για το οικοδομικό πρόγραμμα</summary>
        public virtual TechnicalReports.dsBuildingTechnicalReports BuildingTechnicalReportsData
        {
            get { return default(TechnicalReports.dsBuildingTechnicalReports); }
        }
        ///<summary>Δέδομα για τα έγγραφα</summary>
        public virtual Documents.dsDocuments DocumentsData
        {
            get { return m_solutionDB.DocumentsData; }
        }
        ///<summary>Δέδομα για το βάσεις ηχητικές και οπτκοακουστικών παρουσιάσεων</summary>
        public virtual Media.dsMedia MediasData
        {
            get { return m_solutionDB.MediasData; }
        }
        ///<summary>Δέδομα για τις φωτογραφίες</summary>
        public virtual Photos.dsPhotos PhotosData
        {
            get { return m_solutionDB.PhotosData; }
        }
        ///<summary>Δέδομα για τα σχέδια</summary>
        public virtual Drawings.dsDrawings DrawingsData
        {
            get { return m_solutionDB.DrawingsData; }
        }
        ///<summary>Δέδομα για τα σχέδια της εφαρμογής</summary>
        public Drawings.dsDrawingsSystem DrawingsSystemData
        {
            get { return m_solutionDB.DrawingsSystemData; }
        }
        ///<summary>Δέδομα για τα έγγραφα του program</summary>
        public Documents.dsDocuments DocumentsProgramData
        {
            get { return m_commonDB.DocumentsData; }
        }
        ///<summary>Δέδομα για βάσεις σχεδίων σε επίπεδο program</summary>
        public Drawings.dsDrawings DrawingsProgramData
        {
            get { return m_commonDB.DrawingsData; }
        }
        ///<summary>Δέδομα για βάσεις σχεδίων της εφαρμογής</summary>
        public Drawings.dsDrawingsSystem DrawingsSystemProgramData
        {
            get { return m_commonDB.DrawingsSystemData; }
        }
        ///<summary>Δέδομα για το βάσεις οπτικοακουστικών παρουσιάσεων</summary>
        public Media.dsMedia MediasProgramData
        {
            get { return m_commonDB.MediaData; }
        }
        ///<summary>Δέδομα για τις φωτογραφίες σε επίπεδο program</summary>
        public Photos.dsPhotos PhotosProgramData
        {
            get { return m_commonDB.PhotosData; }
        }

        #region "Conveinient Access"
        ///<summary>Δέδομα για τις ιδιότητες του project ενός τεύχους εργασίας</summary>
        public Solutions.dsSolutionInfo ProjectData
        {
            get { return (Solutions.dsSolutionInfo)m_solutionDB.ProjectData; }
        }
        ///<summary>Δέδομα για τις ιδιότητες του project ενός τεύχους εργασίας</summary>
        public Constructions.dsConstructions ProjectBuildingsData
        {
            get { return (Constructions.dsConstructions)m_solutionDB.ProjectDataList[0]; }
        }
        ///<summary>Δέδομα για τις ιδιότητες του project ενός τεύχους εργασίας</summary>
        public Projects.dsBuildingProject ProjectBuildingProjectData
        {
            get { return (Projects.dsBuildingProject)m_solutionDB.ProjectDataList[1]; }
        }
        ///<summary>Δέδομα για τα έγγραφα του project ενός τεύχους εργασίας</summary>
        public Documents.dsDocuments ProjectDocumentsData
        {
            get { return m_solutionDB.ProjectDocumentsData; }
        }
        ///<summary>Δέδομα για βάσεις ηχητικών και οπτικοακουστικών παρουσιάσεων του project ενός τεύχους εργασίας</summary>
        public Media.dsMedia ProjectMediasData
        {
            get { return m_solutionDB.ProjectMediasData; }
        }
        ///<summary>Δέδομα για τις φωτογραφίες του project ενός τεύχους εργασίας</summary>
        public Photos.dsPhotos ProjectPhotosData
        {
            get { return m_solutionDB.ProjectPhotosData; }
        }
        ///<summary>Δέδομα για βάσεις σχεδδίων του project ενός τεύχους εργασίας</summary>
        public Drawings.dsDrawings ProjectDrawingsData
        {
            get { return m_solutionDB.ProjectDrawingsData; }
        }
        #endregion
    }
}
