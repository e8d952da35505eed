namespace ZenreDor.Building
{
    /// <summary>
    /// Data(Βάσης Δεδομένων)Handler για το Οικοδομικό Πρόγραμμα από το οποίο θα γίνονται και οι κλήσεις
    /// </summary>
    public class BuildingDataHandler : BuildingDataHandlerAbstract
    {
        public BuildingDataHandler(string programKey) : base(programKey)
        {
            // Δημιουργία της Κεντρικής βάσης δεδομένων
            m_commonDB = new BuildingCommonDataBase();
            // Δημιουργία της βάσης δεδομένων του Project/Solution(Τεύχος/Έργο) στο τρέχον επίπεδο κώδικα
            m_solutionDB = new BuildingDataBase(m_commonDB);
        }

        /// <summary>
        /// Η τρέχουσα βάση δεδομένων
        /// </summary>
        /// <returns>Βάση δεδομένων που έχει δημιουργηθεί</returns>
        private BuildingDataBase pGetDatabase()
        {
            return (BuildingDataBase)m_solutionDB;
        }
        /// <summary>
        /// Η κεντρική Βάση Δεδομένων Handler
        /// </summary>
        /// <returns>Η κεντρική βάση δεδομένων</returns>
        private BuildingCommonDataBase pGetCommonDatabase()
        {
            return (BuildingCommonDataBase)m_commonDB;
        }
    }
}
