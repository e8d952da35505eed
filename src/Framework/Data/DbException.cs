using System;

namespace ZenreDor.Data
{
    /// <summary>
    /// Οι πάροχοι βάσεων δεδομένων
    /// </summary>
    public enum DbProvider
    {
        SqlCE
    }

    /// <summary>
    /// Σφάλμα βάσης δεδομένων
    /// </summary>
    public class DbException : Exception
    {
        public DbException(string message, DbProvider provider) : base(message)
        {
        }
    }
}
