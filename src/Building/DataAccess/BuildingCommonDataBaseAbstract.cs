namespace ZenreDor.Building
{
    using ZenreDor.Building.Constructions;
    using ZenreDor.Building.Constructions.Materials;
    using ZenreDor.Building.Design;
    using ZenreDor.Building.Documents;
    using ZenreDor.Building.DataAccess;
    using ZenreDor.Building.Drawings;
    using ZenreDor.Building.Masks;
    using ZenreDor.Building.Media;
    using ZenreDor.Building.Persons;
    using ZenreDor.Building.Photos;
    using ZenreDor.Building.Projects;
    using ZenreDor.Building.Projects.OIS;
    using ZenreDor.Building.Tasks;
    using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
    using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution;
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.VisualBasic.CompilerServices;
    using ZenreDor.Building.Documents.DataAccess;
    using ZenreDor.Building.Photos.DataAccess;
    using ZenreDor.Building.Media.DataAccess;
    using ZenreDor.Building.Drawings.DataAccess;
    using ZenreDor.Building.Constructions.DataAccess;
    using ZenreDor.Building.Constructions.Materials.DataAccess;

    /// <summary>
    /// Bazna apstraktna klasa za potrebe Baze Podataka Komune.
    /// Sadri svu informacije o asociranim strukturama i metodama za asocirane
    /// strukture koje se koriste i/ili koji se koristi na nivou komune.
    /// </summary>
    public abstract class BuildingCommonDataBaseAbstract : ISolutionSystemDataContext
    {

        #region Data blokovi
        /// <summary>
        /// DataSet za Foto Slike
        /// </summary>
        protected dsPhotos m_dataPhotos;
        /// <summary>
        /// DataSet za dokumente
        /// </summary>
        protected dsDocuments m_dataDocuments;
        /// <summary>
        /// DataSet za multi media
        /// </summary>
        protected dsMedia m_dataMedia;
        /// <summary>
        /// Skice i crtezi
        /// </summary>
        protected dsDrawings m_dataDrawings;
        /// <summary>
        /// Liste nacrta i skica
        /// </summary>
        protected dsDrawingsSystem m_dataDrawingsSystem;
        /// <summary>
        /// Kolekcija asociranih Maksi.
        /// Svaka maska asocirana:
        /// - Parcela
        /// - Gradjevinske dozvole
        /// - Gradjevinske Strukture
        /// - Adrese
        /// </summary>
        protected dsMasksSystem m_dataMasks;
        /// <summary>
        /// Generalni pregled podataka.
        /// Listanje i iovi fje
        /// </summary>
        protected dsGeneralLists m_dataGeneral;
        /// <summary>
        /// Osnovni podaci o gradjevinskim strukturama
        /// </summary>
        protected dsPersons m_dataPersons;
        /// <summary>
        /// Osnovni podaci o gradjevinskim strukturama
        /// </summary>
        protected dsConstructionsLists m_dataConstruction;
        /// <summary>
        /// Podaci o materijalima od kojih je sacinjena gradjevinska struktura
        /// </summary>
        protected dsConstructionMaterials m_dataMaterials;
        /// <summary>
        /// Dokumenti
        /// </summary>
        protected dsRichDocumentsSystem m_dataRichDocuments;
        /// <summary>
        /// Podaci o projektima za zajednicke zgrade.
        /// </summary>
        protected dsBuildingProjectSystem m_dataBuildingProject;
        /// <summary>
        /// Podaci o projektima za OIS projekte.
        /// </summary>
        protected dsBuildingProjectOISSystem m_dataBuildingProjectOIS;
        /// <summary>
        /// Podaci o projektima za Domisi projekte.
        /// </summary>
        protected dsBuildingProjectDomisiSystem m_dataBuildingProjectDomisi;
        /// <summary>
        /// Podaci za zgrade sa stanovima po spratevima.
        /// </summary>
        protected dsBuildingDocumentsSystem m_dataBuildingDocuments;
        /// <summary>
        /// Podaci za studije lokacije
        /// </summary>
        protected dsBuildingDesignSystem m_dataBuildingDesign;
        /// <summary>
        /// Podaci za studije lokacije
        /// </summary>
        protected dsBuildingConstructionSystem m_dataBuildingConstruction;
        /// <summary>
        /// Podaci za poslove gradjevinske dozvole
        /// </summary>
        protected dsBuildingTasksSystem m_dataBuildingTasks;
        #endregion


        #region "Properties"
        /// <summary>
        /// Dataset za Custom Maske
        /// </summary>
        public dsMasksSystem MasksData
        {
            get
            {
                return m_dataMasks;
            }
        }
        /// <summary>
        /// Geenral podaci za App
        /// </summary>
        public dsGeneralLists GeneralData
        {
            get
            {
                return m_dataGeneral;
            }
        }
        /// <summary>
        /// DataSet za licna dokumenta
        /// </summary>
        public dsPersons PersonsData
        {
            get
            {
                return m_dataPersons;
            }
        }
        /// <summary>
        /// DataSet za gradjevinske dozvole
        /// </summary>
        public dsConstructionsLists ConstructionData
        {
            get
            {
                return m_dataConstruction;
            }
        }
        /// <summary>
        /// DataSet za materijale od kojih je zgrada sacinjena
        /// </summary>
        public dsConstructionMaterials ConstructionMaterialsData
        {
            get
            {
                return m_dataMaterials;
            }
        }
        /// <summary>
        /// DataSet za dokumente
        /// </summary>
        public dsDocuments DocumentsData
        {
            get
            {
                return m_dataDocuments;
            }
        }
        /// <summary>
        /// DataSet za foto dokumente
        /// </summary>
        public dsPhotos PhotosData
        {
            get
            {
                return m_dataPhotos;
            }
        }
        /// <summary>
        /// DataSet za foto dokumente
        /// </summary>
        public dsMedia MediaData
        {
            get
            {
                return m_dataMedia;
            }
        }
        /// <summary>
        /// Crteza i skice
        /// </summary>
        public dsDrawings DrawingsData
        {
            get
            {
                return m_dataDrawings;
            }
        }
        /// <summary>
        /// Liste crteza i skica
        /// </summary>
        public dsDrawingsSystem DrawingsSystemData
        {
            get
            {
                return m_dataDrawingsSystem;
            }
        }
        /// <summary>
        /// Dokumenta
        /// </summary>
        public dsRichDocumentsSystem RichDocumentsData
        {
            get
            {
                return m_dataRichDocuments;
            }
        }

        /// <summary>
        /// Dataset za Building Project
        /// </summary>
        public dsBuildingProjectSystem BuildingProjectData
        {
            get
            {
                return m_dataBuildingProject;
            }
        }

        /// <summary>
        /// Dataset za Building Project OIS
        /// </summary>
        public dsBuildingProjectOISSystem BuildingProjectOISData
        {
            get
            {
                return m_dataBuildingProjectOIS;
            }
        }

        /// <summary>
        /// Dataset za Building Project Domisi
        /// </summary>
        public dsBuildingProjectDomisiSystem BuildingProjectDomisiData
        {
            get
            {
                return m_dataBuildingProjectDomisi;
            }
        }


        /// <summary>
        /// DataSet za dokumente
        /// </summary>
        public dsBuildingDocumentsSystem BuildingDocumentsData
        {
            get
            {
                return m_dataBuildingDocuments;
            }
        }

        /// <summary>
        /// DataSet za studije lokacije
        /// </summary>
        public dsBuildingDesignSystem BuildingDesignData
        {
            get
            {
                return m_dataBuildingDesign;
            }
        }

        /// <summary>
        /// DataSet za poslove gradjevinske dozvole
        /// </summary>
        public dsBuildingConstructionSystem BuildingConstructionData
        {
            get
            {
                return m_dataBuildingConstruction;
            }
        }

        /// <summary>
        /// DataSet za poslove gradjevinske dozvole
        /// </summary>
        public dsBuildingTasksSystem BuildingTasksData
        {
            get
            {
                return m_dataBuildingTasks;
            }
        }
        #endregion

        #region "Constructors And Destructors"
        /// <summary>
        /// Public constructor of DataBase.
        /// Postavlja svu definisane stukture sa podacima.
        /// </summary>
        public BuildingCommonDataBaseAbstract()
        {
            // Inicijalizacija svih glavnih struktura.
            this.m_dataPhotos = null;
            this.m_dataDocuments = null;
            this.m_dataMedia = null;
            this.m_dataDrawings = null;
            this.m_dataDrawingsSystem = null;
            this.m_dataMasks = null;
            this.m_dataGeneral = null;
            this.m_dataPersons = null;
            this.m_dataConstruction = null;
            this.m_dataMaterials = null;
            this.m_dataRichDocuments = null;
            this.m_dataBuildingProject = null;
            this.m_dataBuildingProjectOIS = null;
            this.m_dataBuildingProjectDomisi = null;
            this.m_dataBuildingDocuments = null;
            this.m_dataBuildingDesign = null;
            this.m_dataBuildingConstruction = null;
            this.m_dataBuildingTasks = null;

            // Inicijalizuj strukturu
            this.p_commonDataList = null;

            this.p_commonDataList = new Dictionary<string, DataSet>();

            // Dodeli vrednosti za svaki.
            this.m_dataPhotos = new ZenreDor.Building.Photos.dsPhotos();
            this.m_dataDocuments = new ZenreDor.Building.Documents.dsDocuments();
            this.m_dataMedia = new ZenreDor.Building.Media.dsMedia();
            this.m_dataDrawings = new ZenreDor.Building.Drawings.dsDrawings();

        }
        #endregion

        #region Initialize methods - Inicijalizacija i puntjenje

        /// <summary>
        /// Inicijalizacija konkretnih struktura Podataka.
        /// Svaki dataSet mora da se inicijalizuje, sto ovde obavlja dokument.
        /// </summary>
        public virtual void Initialize()
        {
            // Dodaj  u kolekciju.
            if (this.m_dataPhotos != null)
            {
                this.addCommonData(this.m_dataPhotos);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataDocuments != null)
            {
                this.addCommonData(this.m_dataDocuments);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataMedia != null)
            {
                this.addCommonData(this.m_dataMedia);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataDrawings != null)
            {
                this.addCommonData(this.m_dataDrawings);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataDrawingsSystem != null)
            {
                this.addCommonData(this.m_dataDrawingsSystem);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataMasks != null)
            {
                this.addCommonData(this.m_dataMasks);
                BuildingEntityMaskHolder.Initialize(this.m_dataMasks);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataGeneral != null)
            {
                this.addCommonData(this.m_dataGeneral);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataPersons != null)
            {
                this.addCommonData(this.m_dataPersons);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataConstruction != null)
            {
                this.addCommonData(this.m_dataConstruction);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataMaterials != null)
            {
                this.addCommonData(this.m_dataMaterials);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataRichDocuments != null)
            {
                this.addCommonData(this.m_dataRichDocuments);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataBuildingProject != null)
            {
                this.addCommonData(this.m_dataBuildingProject);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataBuildingProjectOIS != null)
            {
                this.addCommonData(this.m_dataBuildingProjectOIS);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataBuildingProjectDomisi != null)
            {
                this.addCommonData(this.m_dataBuildingProjectDomisi);
            }


            // Dodaj  u kolekciju.
            if (this.m_dataBuildingDocuments != null)
            {
                this.addCommonData(this.m_dataBuildingDocuments);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataBuildingDesign != null)
            {
                this.addCommonData(this.m_dataBuildingDesign);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataBuildingConstruction != null)
            {
                this.addCommonData(this.m_dataBuildingConstruction);
            }

            // Dodaj  u kolekciju.
            if (this.m_dataBuildingTasks != null)
            {
                this.addCommonData(this.m_dataBuildingTasks);
            }
        }
        /// <summary>
        /// Broj 2. Textualna popuna podacima.
        /// </summary>
        public virtual void Fill()
        {
            // Za svaki definisani data set
            // Napravi objekat da bi radio nesto.
            if (this.m_dataPhotos != null)
            {
                PhotosDA PhotosManagementDataManager = new PhotosDA();

                PhotosManagementDataManager.SelectSystemData(this.m_dataPhotos);

                this.m_dataPhotos.AcceptChanges();
            }
            if (this.m_dataDocuments != null)
            {
                DocumentsDA DocumentsManagementDataManager = new DocumentsDA();

                DocumentsManagementDataManager.SelectSystemData(this.m_dataDocuments);

                this.m_dataDocuments.AcceptChanges();
            }
            if (this.m_dataMedia != null)
            {
                MediaDA MediaManagementDataManager = new MediaDA();

                MediaManagementDataManager.SelectSystemData(this.m_dataMedia);

                this.m_dataMedia.AcceptChanges();
            }
            if (this.m_dataDrawingsSystem != null)
            {
                DrawingsSystemDA DrawingsSystemDA = new DrawingsSystemDA();

                DrawingsSystemDA.SelectSystemData(this.m_dataDrawingsSystem);

                this.m_dataDrawingsSystem.AcceptChanges();
            }
            if (this.m_dataDrawings != null)
            {
                DrawingsDA DrawingsDA = new DrawingsDA();

                DrawingsDA.SelectSystemData(this.m_dataDrawings, this.m_dataDrawingsSystem);

                this.m_dataDrawings.AcceptChanges();
            }

            if (this.m_dataMasks != null)
            {
                MasksSystemDA ManagementDataManager = new MasksSystemDA();

                ManagementDataManager.SelectSystemData(this.m_dataMasks);

                this.m_dataMasks.AcceptChanges();
            }
            if (this.m_dataGeneral != null)
            {
                GeneralSystemDA GeneralSystemDA = new GeneralSystemDA();

                GeneralSystemDA.SelectSystemData(this.m_dataGeneral);

                this.m_dataGeneral.AcceptChanges();
            }


            if (this.m_dataPersons != null)
            {
                PersonsDA PersonsDB = new PersonsDA();

                PersonsDB.SelectSystemData(this.m_dataPersons);

                this.m_dataPersons.AcceptChanges();
            }
            if (this.m_dataConstruction != null)
            {
                ConstructionsSystemDA ManagementDataManager = new ConstructionsSystemDA();

                ManagementDataManager.SelectSystemData(this.m_dataConstruction);

                this.m_dataConstruction.AcceptChanges();
            }
            if (this.m_dataMaterials != null)
            {
                ConstructionMaterialsDA ConstructionMaterialsDB = new ConstructionMaterialsDA();

                ConstructionMaterialsDB.SelectSystemData(this.m_dataMaterials);

                this.m_dataMaterials.AcceptChanges();
            }
            if (this.m_dataRichDocuments != null)
            {
                RichDocumentsSystemDA RichDocumentsManagementDataManager = new RichDocumentsSystemDA();

                RichDocumentsManagementDataManager.SelectSystemData(this.m_dataRichDocuments);

                this.m_dataRichDocuments.AcceptChanges();
            }


            if (this.m_dataBuildingProject != null)
            {
                BuildingProjectSystemDA BuildingProjectManagementDataManager = new BuildingProjectSystemDA();

                BuildingProjectManagementDataManager.SelectSystemData(this.m_dataBuildingProject);

                this.m_dataBuildingProject.AcceptChanges();
            }

            if (this.m_dataBuildingProjectOIS != null)
            {
                BuildingProjectOISSystemDA BuildingProjectOISManagementDataManager = new BuildingProjectOISSystemDA();

                BuildingProjectOISManagementDataManager.SelectSystemData(this.m_dataBuildingProjectOIS);

                this.m_dataBuildingProjectOIS.AcceptChanges();
            }

            if (this.m_dataBuildingProjectDomisi != null)
            {
                BuildingProjectDomisiSystemDA BuildingProjectDomisiManagementDataManager = new BuildingProjectDomisiSystemDA();

                BuildingProjectDomisiManagementDataManager.SelectSystemData(this.m_dataBuildingProjectDomisi);

                this.m_dataBuildingProjectDomisi.AcceptChanges();
            }

            if (this.m_dataBuildingDocuments != null)
            {
                BuildingDocumentsSystemDA BuildingDocumentsManagementDataManager = new BuildingDocumentsSystemDA();

                BuildingDocumentsManagementDataManager.SelectSystemData(this.m_dataBuildingDocuments);

                this.m_dataBuildingDocuments.AcceptChanges();
            }

            if (this.m_dataBuildingDesign != null)
            {
                BuildingDesignSystemDA BuildingDesignManagementDataManager = new BuildingDesignSystemDA();

                BuildingDesignManagementDataManager.SelectSystemData(this.m_dataBuildingDesign);

                this.m_dataBuildingDesign.AcceptChanges();
            }


            if (this.m_dataBuildingConstruction != null)
            {
                BuildingConstructionSystemDA BuildingConstructionManagementDataManager = new BuildingConstructionSystemDA();

                BuildingConstructionManagementDataManager.SelectSystemData(this.m_dataBuildingConstruction);

                this.m_dataBuildingConstruction.AcceptChanges();
            }
            if (this.m_dataBuildingTasks != null)
            {
                BuildingTasksSystemDA ManagementDataManager = new BuildingTasksSystemDA();

                ManagementDataManager.SelectSystemData(this.m_dataBuildingTasks);

                this.m_dataBuildingTasks.AcceptChanges();
            }

        }


        /// <summary>
        /// Izbor Podataka. Za svaki Dataset pojedinacno.
        /// </summary>
        public virtual void Update()
        {
            // Za svaki definisani data set
            // Napravi objekat da bi radio nesto.

            if (this.m_dataGeneral != null)
            {
                GeneralSystemDA GeneralSystemDA = new GeneralSystemDA();

                GeneralSystemDA.UpdateSystemData(this.m_dataGeneral);

                this.m_dataGeneral.AcceptChanges();
            }
            if (this.m_dataPersons != null)
            {
                PersonsDA PersonsManagementDataManager = new PersonsDA();

                PersonsManagementDataManager.update(this.m_dataPersons);

                this.m_dataPersons.AcceptChanges();
            }
            if (this.m_dataDrawingsSystem != null)
            {
                DrawingsSystemDA DrawingsSystemDA = new DrawingsSystemDA();

                DrawingsSystemDA.UpdateSystemData(this.m_dataDrawingsSystem);

                this.m_dataDrawingsSystem.AcceptChanges();
            }


            if (this.m_dataConstruction != null)
            {
                this.m_dataConstruction.AcceptChanges();

                ConstructionsSystemDA ManagementDataManager = new ConstructionsSystemDA();

                ManagementDataManager.UpdateSystemData(this.m_dataConstruction);
            }
            if (this.m_dataMaterials != null)
            {
                this.m_dataMaterials.AcceptChanges();

                ConstructionMaterialsDA ManagementDataManager = new ConstructionMaterialsDA();

                ManagementDataManager.UpdateSystemData(this.m_dataMaterials);
            }
            if (this.m_dataRichDocuments != null)
            {
                this.m_dataRichDocuments.AcceptChanges();

                RichDocumentsSystemDA ManagementDataManager = new RichDocumentsSystemDA();

                ManagementDataManager.UpdateSystemData(this.m_dataRichDocuments);
            }

            if (this.m_dataBuildingProject != null)
            {
                this.m_dataBuildingProject.AcceptChanges();

                BuildingProjectSystemDA BuildingProjectManagementDataManager = new BuildingProjectSystemDA();

                BuildingProjectManagementDataManager.UpdateSystemData(this.m_dataBuildingProject);
            }

            if (this.m_dataBuildingProjectOIS != null)
            {
                this.m_dataBuildingProjectOIS.AcceptChanges();

                BuildingProjectOISSystemDA BuildingProjectOISManagementDataManager = new BuildingProjectOISSystemDA();

                BuildingProjectOISManagementDataManager.UpdateSystemData(this.m_dataBuildingProjectOIS);
            }

            if (this.m_dataBuildingProjectDomisi != null)
            {
                this.m_dataBuildingProjectDomisi.AcceptChanges();

                BuildingProjectDomisiSystemDA BuildingProjectDomisiManagementDataManager = new BuildingProjectDomisiSystemDA();

                BuildingProjectDomisiManagementDataManager.UpdateSystemData(this.m_dataBuildingProjectDomisi);
            }

            if (this.m_dataBuildingDocuments != null)
            {
                this.m_dataBuildingDocuments.AcceptChanges();

                BuildingDocumentsSystemDA BuildingDocumentsManagementDataManager = new BuildingDocumentsSystemDA();

                BuildingDocumentsManagementDataManager.Update(this.m_dataBuildingDocuments);
            }

            if (this.m_dataBuildingDesign != null)
            {
                this.m_dataBuildingDesign.AcceptChanges();

                BuildingDesignSystemDA BuildingDesignManagementDataManager = new BuildingDesignSystemDA();

                BuildingDesignManagementDataManager.Update(this.m_dataBuildingDesign);
            }


            if (this.m_dataBuildingConstruction != null)
            {
                this.m_dataBuildingConstruction.AcceptChanges();

                BuildingConstructionSystemDA BuildingConstructionManagementDataManager = new BuildingConstructionSystemDA();

                BuildingConstructionManagementDataManager.Update(this.m_dataBuildingConstruction);
            }

            if (this.m_dataBuildingTasks != null)
            {
                this.m_dataBuildingTasks.AcceptChanges();

                BuildingTasksSystemDA ManagementDataManager = new BuildingTasksSystemDA();

                ManagementDataManager.UpdateSystemData(this.m_dataBuildingTasks);
            }

        }

        /// <summary>
        /// Izbor Podataka. Za svaki Dataset pojedinacno.
        /// </summary>
        public virtual void Update(string dataSetName)
        {
            // Za svaki definisani data set
            // Napravi objekat da bi radio nesto.

            if (this.m_dataGeneral != null
                && string.CompareOrdinal(this.m_dataGeneral.DataSetName, dataSetName) == 0)
            {
                GeneralSystemDA GeneralSystemDA = new GeneralSystemDA();

                GeneralSystemDA.UpdateSystemData(this.m_dataGeneral);

                this.m_dataGeneral.AcceptChanges();
            }

            if (this.m_dataPersons != null
                && string.CompareOrdinal(this.m_dataPersons.DataSetName, dataSetName) == 0)
            {
                PersonsDA PersonsManagementDataManager = new PersonsDA();

                PersonsManagementDataManager.update(this.m_dataPersons);

                this.m_dataPersons.AcceptChanges();
            }
            if (this.m_dataDrawingsSystem != null
                && string.CompareOrdinal(this.m_dataDrawingsSystem.DataSetName, dataSetName) == 0)
            {
                DrawingsSystemDA DrawingsSystemDA = new DrawingsSystemDA();

                DrawingsSystemDA.UpdateSystemData(this.m_dataDrawingsSystem);

                this.m_dataDrawingsSystem.AcceptChanges();
            }

            if (this.m_dataConstruction != null
                && string.CompareOrdinal(this.m_dataConstruction.DataSetName, dataSetName) == 0)
            {
                this.m_dataConstruction.AcceptChanges();

                ConstructionsSystemDA ManagementDataManager = new ConstructionsSystemDA();

                ManagementDataManager.UpdateSystemData(this.m_dataConstruction);
            }
            if (this.m_dataMaterials != null
                && string.CompareOrdinal(this.m_dataMaterials.DataSetName, dataSetName) == 0)
            {
                this.m_dataMaterials.AcceptChanges();

                ConstructionMaterialsDA ManagementDataManager = new ConstructionMaterialsDA();

                ManagementDataManager.UpdateSystemData(this.m_dataMaterials);
            }
            if (this.m_dataRichDocuments != null
                && string.CompareOrdinal(this.m_dataRichDocuments.DataSetName, dataSetName) == 0)
            {
                this.m_dataRichDocuments.AcceptChanges();

                RichDocumentsSystemDA ManagementDataManager = new RichDocumentsSystemDA();

                ManagementDataManager.UpdateSystemData(this.m_dataRichDocuments);
            }

            if (this.m_dataBuildingProject != null
                && string.CompareOrdinal(this.m_dataBuildingProject.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingProject.AcceptChanges();

                BuildingProjectSystemDA BuildingProjectManagementDataManager = new BuildingProjectSystemDA();

                BuildingProjectManagementDataManager.UpdateSystemData(this.m_dataBuildingProject);
            }

            if (this.m_dataBuildingProjectOIS != null
                && string.CompareOrdinal(this.m_dataBuildingProjectOIS.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingProjectOIS.AcceptChanges();

                BuildingProjectOISSystemDA BuildingProjectOISManagementDataManager = new BuildingProjectOISSystemDA();

                BuildingProjectOISManagementDataManager.UpdateSystemData(this.m_dataBuildingProjectOIS);
            }

            if (this.m_dataBuildingProjectDomisi != null
                && string.CompareOrdinal(this.m_dataBuildingProjectDomisi.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingProjectDomisi.AcceptChanges();

                BuildingProjectDomisiSystemDA BuildingProjectDomisiManagementDataManager = new BuildingProjectDomisiSystemDA();

                BuildingProjectDomisiManagementDataManager.UpdateSystemData(this.m_dataBuildingProjectDomisi);
            }

            if (this.m_dataBuildingDocuments != null
                && string.CompareOrdinal(this.m_dataBuildingDocuments.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingDocuments.AcceptChanges();

                BuildingDocumentsSystemDA BuildingDocumentsManagementDataManager = new BuildingDocumentsSystemDA();

                BuildingDocumentsManagementDataManager.Update(this.m_dataBuildingDocuments);
            }

            if (this.m_dataBuildingDesign != null
                && string.CompareOrdinal(this.m_dataBuildingDesign.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingDesign.AcceptChanges();

                BuildingDesignSystemDA BuildingDesignManagementDataManager = new BuildingDesignSystemDA();

                BuildingDesignManagementDataManager.Update(this.m_dataBuildingDesign);
            }


            if (this.m_dataBuildingConstruction != null
                && string.CompareOrdinal(this.m_dataBuildingConstruction.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingConstruction.AcceptChanges();

                BuildingConstructionSystemDA BuildingConstructionManagementDataManager = new BuildingConstructionSystemDA();

                BuildingConstructionManagementDataManager.Update(this.m_dataBuildingConstruction);
            }

            if (this.m_dataBuildingTasks != null
                && string.CompareOrdinal(this.m_dataBuildingTasks.DataSetName, dataSetName) == 0)
            {
                this.m_dataBuildingTasks.AcceptChanges();

                BuildingTasksSystemDA ManagementDataManager = new BuildingTasksSystemDA();

                ManagementDataManager.UpdateSystemData(this.m_dataBuildingTasks);
            }
        }

        #endregion

        #region Metode Merdzuje podatke
        public void MergeSolutionDatabase(SolutionStorageBase solutionStorageDB)
        {
            List<DataSet> DataSystemList = null;

            // Od svih podataka to sto je markirano za bravu.
            DataSystemList = solutionStorageDB.SolutionDataList;

            if (DataSystemList != null)
            {
                DataSet dataSetAktivan = null;
                DataSet dataSetZaPopunu = null;

                for (int index = DataSystemList.Count - 1; index >= 0; index--)
                {
                    dataSetAktivan = DataSystemList[index];

                    // Ako ne mozesmo da radimo nista
                    if (dataSetAktivan == null)
                    {
                        continue;
                    }

                    // Ako su istog tipa.
                    if (!this.p_commonDataList.ContainsKey(dataSetAktivan.GetType().Name))
                    {
                        continue;
                    }

                    // Sta dobija sta???
                    dataSetZaPopunu = this.p_commonDataList[dataSetAktivan.GetType().Name];

                    // Ako nema podataka nema ni pritiska na memoriju.
                    if (dataSetZaPopunu == null)
                    {
                        continue;
                    }

                    // Ovde je nastavak posla.
                    // Nema se sa Checkom, oslanjaj se na ID blokova.

                    try
                    {
                        // Settuj privremeno na false
                        dataSetAktivan.EnforceConstraints = false;

                        // Prvo ocisti da ne bi bilo nikakvih problema sa postojecim data blokovima.
                        dataSetAktivan.Clear();
                        dataSetAktivan.AcceptChanges();

                        // Pripremi podatke za merdz. Merdzuj u obrnutom redosledu nego sto je lepljeno
                        dataSetAktivan.Merge(dataSetZaPopunu);

                        // Settuj podatke da nisu menjani!!!
                        dataSetAktivan.AcceptChanges();


                        // Zavrsi sa ovim.
                        dataSetAktivan.AcceptChanges();
                    }
                    finally
                    {
                        // Fiksiraj traljavost.
                        dataSetAktivan.EnforceConstraints = true;
                    }
                }
            }
        }
        #endregion

        public virtual void DebugWriteErrors()
        {
            DataSet data = null;
            List<DataSet> DataSystemList = new List<DataSet>(p_commonDataList.Values);
            for (int i = 0; i <= DataSystemList.Count - 1; i++)
            {
                data = DataSystemList[i];
                for (int tableIndex = 0; tableIndex <= data.Tables.Count - 1; tableIndex++)
                {
                    if (data.Tables[tableIndex].HasErrors == true)
                    {
                        for (int rowNumber = 0; rowNumber <= data.Tables[tableIndex].Rows.Count - 1; rowNumber++)
                        {
                            if (data.Tables[tableIndex].Rows[rowNumber].HasErrors == true)
                            {
                            }
                        }
                    }
                }
            }
        }

        public void addCommonData(DataSet data)
        {
            if (p_commonDataList.ContainsKey(data.GetType().Name) == false)
            {
                p_commonDataList.Add(data.GetType().Name, data);
            }
        }

        #region "DataSet List"

        /// <summary>
        /// Lista svih kolekcija Podataka
        /// </summary>
        protected Dictionary<string, DataSet> p_commonDataList;

        #endregion
    }

}
