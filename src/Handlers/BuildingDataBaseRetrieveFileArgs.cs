using System;
using System.Data;


namespace ZenreDor.Building
{
    /// <summary>
    /// Τα ορίσματα που επιστρέφονται όταν αφυπνιστεί ανάγνωση
    /// </summary>
    public class BuildingDataBaseRetrieveFileArgs : EventArgs
    {

        // Το DataSet
        private DataSet _Data;
        /// <summary>
        /// Το DataSet που διαβάστηκε
        /// </summary>
        public DataSet Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        // Επιστρέψει το περιεχόμενο του SourceArgs
        private EventArgs _SourceArgs;
        /// <summary>
        /// Επέστρεψε το περιεχόμενο του SourceArgs
        /// </summary>
        public EventArgs SourceArgs
        {
            get { return _SourceArgs; }
            set { _SourceArgs = value; }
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
        public Exception Exception
        {
            get { return _Exception; }
            set { _Exception = value; }
        }
    }
}
