using System;
using System.Data;

namespace ZenreDor.Building
{
    /// <summary>
    /// Τα ορίσματα που επιστρέφονται όταν αφυπνιστεί Αποθήκευση
    /// </summary>
    public class BuildingDataBaseStoreFileArgs : EventArgs
    {
        // Το αντίστοιχο dataset
        private DataSet _Data;
        /// <summary>
        /// Αποθηκευμένο DataSet
        /// </summary>
        public DataSet Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        // Τελείωσε η εργασία
        private bool _Completed;
        /// <summary>
        /// Τελείωσε η εργασία;
        /// </summary>
        public bool Completed
        {
            get { return _Completed; }
            set { _Completed = value; }
        }

        // Υπάρχει εξαίρεση
        private Exception _Exception;
        /// <summary>
        /// Εξαίρεση που πιάστηκε
        /// </summary>
        public Exception Exception
        {
            get { return _Exception; }
            set { _Exception = value; }
        }
    }
}
