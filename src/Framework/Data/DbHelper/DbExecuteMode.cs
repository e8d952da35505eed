namespace ZenreDor.Data.DbHelper
{
    /// <summary>
    /// Ο τρόπος εκτέλεσης ενός ερωτήματος από το DbLoadHelper.Execute
    /// </summary>
    public enum DbExecuteMode
    {
        /// <summary>Επιστρέφει την πρώτη στήλη της πρώτης γραμμής</summary>
        ExecuteScalar
    }
}
