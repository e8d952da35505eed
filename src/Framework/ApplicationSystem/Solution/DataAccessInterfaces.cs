using System.Data;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess
{
    /// <summary>
    /// Η κεντρική βάση (δεδομένα συστήματος) του προγράμματος, όπως τη βλέπουν οι μετατροπείς δεδομένων
    /// </summary>
    public interface ISolutionSystemDataContext
    {
    }
}

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters
{
    /// <summary>
    /// Μετατροπέας των αποθηκευμένων δεδομένων από μια έκδοση στην επόμενη
    /// </summary>
    public interface IDataAccessConverter
    {
        /// <summary>Η έκδοση των δεδομένων που μετατρέπει</summary>
        string VersionFrom { get; }
        /// <summary>Η έκδοση των δεδομένων που προκύπτει</summary>
        string VersionTo { get; }
        /// <summary>Μετατρέπει τα αποθηκευμένα δεδομένα με βάση τα αρχικά δεδομένα της νέας έκδοσης</summary>
        void Convert(DataSet dataStorage, DataSet dataOriginal);
    }

    /// <summary>
    /// Μετατροπέας δεδομένων του Οικοδομικού που χρησιμοποιεί και την κεντρική βάση
    /// </summary>
    public interface IBuildingDataAccessConverter : IDataAccessConverter
    {
        /// <summary>Μετατρέπει τα αποθηκευμένα δεδομένα με βάση την κεντρική βάση</summary>
        void Convert(DataSet dataStorage, ISolutionSystemDataContext dataContext);
    }
}
