using System.Data;
using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.Support;

namespace ZenreDor.Building
{
    public interface IBuildingDataHandler : IGeneralDataHandler
    {
        // Solution Data
        string GetZipBackupFileName();
        #region Solution Data

        /// <summary>
        /// Απαντήσεις από εφαρμογή
        /// </summary>
        DataSet ApplicationData { get; }
        /// <summary>
        /// Γενικές πληροφορίες της μελέτης
        /// </summary>
        Solutions.dsSolutionInfo SolutionData { get; }

        int SolutionDataFilesCount { get; }

        // Project Data
        #region Project Data
                /// <summary>
        /// Πίνακας με τις εφαρμογές κάθε κτιρίου του έργου
        /// </summary>
        Constructions.dsConstructions BuildingsData { get; }
        Constructions.dsConstructionsLists BuildingsSystemData { get;}
        Constructions.Materials.dsConstructionMaterials BuildingMaterialsData { get; }        

        /// <summary>
        /// Πίνακας στον οποίο αποθηκεύονται όλα τα έγγραφα προς εκτύπωση
        /// </summary>               
        dsRichDocuments RichDocumentsData { get; }
        dsRichDocumentsSystem RichDocumentsSystemData { get;}
        Projects.dsBuildingProject BuildingProjectData { get; }
        Projects.dsBuildingProjectSystem BuildingProjectSystemData { get; }
        Scheduling.dsBuildingSchedule BuildingScheduleData { get; }
        TechnicalReports.dsBuildingTechnicalReports BuildingTechnicalReportsData { get; }


        // System Programm Data
        #region System Data

        Constructions.dsConstructionsLists BuildingsSystemProgramData { get; }
        Constructions.Materials.dsConstructionMaterials BuildingMaterialsProgramData { get; }

        /// <summary>
        /// Πίνακας στον οποίο αποθηκεύονται όλα τα έγγραφα προς εκτύπωση
        /// </summary>               
        dsRichDocumentsSystem RichDocumentsSystemProgramData { get;}
        Projects.dsBuildingProjectSystem BuildingProjectSystemProgramData { get; }
        Projects.OIS.dsBuildingProjectOISSystem BuildingProjectOISSystemProgramData { get; }
        Projects.dsBuildingProjectDomisiSystem BuildingProjectDomisiSystemProgramData { get; }
        #endregion
        Photos.dsPhotos PhotosData { get; }

        Documents.dsDocuments DocumentsData { get;}
        
        Media.dsMedia MediasData { get; }
        Drawings.dsDrawings DrawingsData { get;}

        Photos.dsPhotos PhotosProgramData { get; }

        Documents.dsDocuments DocumentsProgramData { get;}
        
        Media.dsMedia MediasProgramData { get; }
        Drawings.dsDrawings DrawingsProgramData { get;}

        Drawings.dsDrawingsSystem DrawingsSystemData { get;}
        Drawings.dsDrawingsSystem DrawingsSystemProgramData { get;}
        #endregion
        #endregion
        

        // Database Methods
        #region Database Methods

        // General Method

        /// <summary>
        /// Δημιουργεί την ΒΔ.
        /// </summary>
        void FillDataBase();

        /// <summary>
        /// Δημιουργεί την ΒΔ για τα κοινά γενικά δεδομένα που εχουν κληρονομηθεί από το Daedalus εαν συμφωνεί ο τύπος της μηχανής με τον αντίστοιχο της μελέτης.
        /// </summary>
        void FillCommonDataBase();

        /// <summary>
        /// Δημιουργεί την ΒΔ.
        /// </summary>
        void Initialize(string solutionPath, string solutionName, string programExtension, string programInfoExtension);
        void Initialize(string projectPath, string projectName, string solutionPath, string solutionName, string p_programExtension, string p_programInfoExtension);


        // Database Management

        /// <summary>
        /// Αρχικοποιεί ολόκληρη την InfoBank. Τα Schema είναι σύμφωνα με την κάθε φορά μηχανή.
        /// </summary>
        void InitializeDatabase();


        /// <summary>
        /// Αποθηκεύει το XML που αφορά το Project.
        /// </summary>
        /// <param name="synchronizeWithSolution">Αποθηκεύει ταυτίζει το XML που αφορά το Project και το Solution.</param>
        void UpdateProjectDatabase(bool synchronizeWithSolution);

        /// <summary>
        /// Αποθηκεύει όλα τα Data XML που αφορούν γενικά στοιχεία των υποδειγμάτων.
        /// </summary>
        void UpdateCommonDatabase();

        /// <summary>
        /// Αποθηκεύει το Data XML που αφορά κοινές για όλη τη InfoBank πληροφορίες.
        /// </summary>
        /// <param name="dataSetName">Το όνομα του DataSet.</param>
        void UpdateCommonDatabase(string dataSetName);



        /// <summary>
        /// Αποθηκεύει το Data XML που αφορά το Solution.
        /// </summary>
        /// <param name="synchronizeWithProject">Αποθηκεύει ταυτίζει το XML που αφορά το Project και το Solution.</param>
        void UpdateSolutionDatabase(bool synchronizeWithProject);

        /// <summary>
        /// Αναιρεί τις αλλαγές που έγιναν από την τελευταία αποθήκευση του solution XML.
        /// </summary>
        void RevertSolution();

        void SendToEmail(SupportEventArgs args);
        void SendToPriveVex(SupportEventArgs args);

        void FillProjectDataBase();

        void Clear();

        #endregion
    }
}
