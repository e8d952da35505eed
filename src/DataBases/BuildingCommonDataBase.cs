using System.Data;
using ZenreDor.Building.Constructions;

namespace ZenreDor.Building
{
    /// <summary>
    /// Αποτελεί την κοινή βάση που αφορά το πρόγραμμα του κάθε χρήστη.
    /// </summary>
    public class BuildingCommonDataBase : BuildingCommonDataBaseAbstract
    {
        #region "Constructor code"
        public BuildingCommonDataBase() : base()
        {
            m_dataGeneral = new dsGeneralLists();
            m_dataConstruction = new dsConstructionsLists();
            m_dataRichDocuments = new dsRichDocumentsSystem();

            Initialize();
        }
        #endregion

        #region "Κοινή χρήση του Public Initialize & AcceptChanges"
        ///<summary>Αρχικοποίηση-εκκίνηση αν έχει προηγηθεί εκκένωσή της ως άνω διεπαφής</summary>
        public override void Initialize()
        {
            base.Initialize();
        }
        /// <summary><para>Συγχωνεύονται τα δεδομένα που προκύπτουν από τους πίνακες και αποθηκεύονται
        /// στη μεδέδομένα της κεντρικής βάσης</para></summary>
        public override void Fill()
        {
            base.Fill();
        }

        /// <summary><para>Ενημέρωση του sqlserver όπως έχει το DataSet
        /// με την είσοδο νέου solution(για την τρέχουσα ημερομηνία και ώρα)</para></summary>
        public override void Update()
        {
            base.Update();
        }
        #endregion
    }
}
