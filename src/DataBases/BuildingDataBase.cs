using System.Collections.Generic;
using System.Data;

using ZenreDor.Building.Constructions;

namespace ZenreDor.Building
{
    /// <summary>
    /// Βάση δεδομένων της εφαρμογής.
    /// Διαβάζει, αποθηκεύει τα δεδομένα πληρώντας όλα τα συστημικά σημεία που απαιτούνται για να αποθηκευθούν
    /// στο DataSet όλες οι απαραίτητες πληροφορίες.
    /// </summary>
    public class BuildingDataBase : BuildingDataBaseAbstract
    {

        ///<summary>Αριθμός αρχείων που αποθηκεύουν τα δεδομένα του τεύχους αυτού.</summary>
        public new const int DATAFILES_COUNT = 1;

        ///<summary>Δέδομα για τις κατασκευές</summary>
        public override dsConstructions ConstructionData
        {
            get { return (dsConstructions)p_data; }
        }

        /// <summary>
        /// Η έκδοση της βάσης δεδομένων της Οικοδομικής
        /// </summary>
        public override string DatabaseVersion
        {
            get { return "1.0"; }
        }

        public BuildingDataBase(BuildingCommonDataBaseAbstract commonDatabase) : base(BuildingConstants.BUILDING_VERSION, commonDatabase)
        {
            //Δεδομένα για το τεύχος
            p_solutionData = new Solutions.dsSolutionInfo();
            //Δέδομα για το τεύχος
            p_solutionPhotosData = new Photos.dsPhotos();
            p_solutionDocumentsData = new Documents.dsDocuments();
            p_solutionMediasData = new Media.dsMedia();
            //Δεδομένα για το έργο
            p_projectData = new Solutions.dsSolutionInfo();
            //Δέδομα για το έργο
            p_projectPhotosData = new Photos.dsPhotos();
            p_projectDocumentsData = new Documents.dsDocuments();
            p_projectMediasData = new Media.dsMedia();
            //Δέδομα για την βάση της Οικοδομικής της κεντρικής βάσης
            p_data = new dsConstructions();
            m_constructionCommonData = new dsConstructionsLists();

            //Για να χειριστώ ανεξάρτητα τα project και solutions πρέπει να διαχειριστώ ανεξάρτητες λίστες
            p_projectDataList = new List<System.Data.DataSet>(7);
            p_projectDataList.Add(p_data);
            // στο ARX το Projects.dsBuildingProject έχει τη μόνη δυνατότητα να είναι null στο Project
            p_projectDataList.Add(null);
            p_solutionDataList = new List<System.Data.DataSet>(DATAFILES_COUNT);
            // ΠΡΟΣΟΧΗ: ΚΡΑΤΑΜΕ ΜΟΝΟ ΤΑ ΔΕΔΟΜΕΝΑ DATASET του m_constructionCommonData 
            p_solutionDataList.Add(m_constructionCommonData);
        }

        /// <summary>
        /// Συμπληρώνει και τα υπόλοιπα δεδομένα που αφορούν στο Solution
        /// </summary>
        protected override void onInitializeDatabase()
        {
            m_constructionCommonData.Merge(p_commonDatabase.ConstructionData);
            m_constructionCommonData.AcceptChanges();
        }
    }
}
