using System;
using System.Data;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution
{
    /// <summary>
    /// Ορίσματα για την αποθήκευση ενός DataSet του τεύχους
    /// </summary>
    public class OnStoreDataFileArgs : EventArgs
    {
        public OnStoreDataFileArgs(DataSet data)
        {
            this.Data = data;
        }

        /// <summary>Τα δεδομένα που αποθηκεύονται</summary>
        public DataSet Data { get; private set; }
        /// <summary>Τελείωσε η εργασία;</summary>
        public bool Completed { get; set; }
        /// <summary>Εξαίρεση που πιάστηκε</summary>
        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Ορίσματα για την ανάγνωση ενός DataSet του τεύχους
    /// </summary>
    public class OnRetrieveDataFileArgs : EventArgs
    {
        public OnRetrieveDataFileArgs(DataSet data)
        {
            this.Data = data;
        }

        /// <summary>Τα δεδομένα που διαβάστηκαν</summary>
        public DataSet Data { get; private set; }
        /// <summary>Τελείωσε η εργασία;</summary>
        public bool Completed { get; set; }
        /// <summary>Εξαίρεση που πιάστηκε</summary>
        public Exception Exception { get; set; }
    }
}
