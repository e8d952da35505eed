using System;
using System.Collections.Generic;

namespace ZenreDor.Building
{
    /// <summary>
    /// Τα ορίσματα που αποστέλλονται ή όταν επιστρέφονται από την διαδικασία του RequestData/ReleaseData
    /// </summary>
    public class DataHandlerArgs : EventArgs
    {
        /// <summary><para>Ονομασία του Datasource κατά τη χρήση του όπως αυτή
        /// ορίζεται στο πεδιο [Ap Roupa].[Ap Roupa] του πλαισίου διαχείρισης ονομασιών
        /// Πίνακες ή Views που χρησιμοποιούνται από το ίδιο το πρόγραμμα. Όποια ονομασία και να χρησιμοποιήσει ο προγραμματιστής
        /// προτείνεται όλα να χρησιμοποιούν τις ονομασία του πλαισίου.</para></summary>
        private string _DataSourceName;
        /// <summary><para>Το ID με το οποίο αναφέρονται όσοι έχουν πάρει dataset με το Verb
        /// RequestData/ReleaseData/Request/Release.
        /// </para></summary>
        private List<Guid> _DataReferences;

        #region "Τροποποίηση Δεδομένων DataSet στο Πρόγραμμα"

        /// <summary>
        /// Ονομασία του datasource
        /// </summary>
        public string DataSourceName
        {
            get { return _DataSourceName; }
            set { _DataSourceName = value; }
        }
        /// <summary>
        /// Αναγνωριστικός αριθμός των δεδομένων του datasource
        /// </summary>
        public List<Guid> DataReferences
        {
            get { return _DataReferences; }
            set { _DataReferences = value; }
        }

        #endregion


        private bool _DataResultFlag;
        /// <summary><para>Σημαία αποτελέσματος της ενέργειας</para></summary>
        public bool DataResultFlag
        {
            get { return _DataResultFlag; }
            set { _DataResultFlag = value; }
        }

        private object _DataResult;
        /// <summary><para>Αποτέλεσμα της ενέργειας</para></summary>
        public object DataResult
        {
            get { return _DataResult; }
            set { _DataResult = value; }
        }

        // Τελείωσε η εργασία
        private bool _ActionCompleted;
        /// <summary>
        /// Τελείωσε η εργασία;
        /// </summary>
        public bool ActionCompleted
        {
            get { return _ActionCompleted; }
            set { _ActionCompleted = value; }
        }

        // Υπάρχει εξαίρεση
        private Exception _ActionException;
        /// <summary>
        /// Εξαίρεση που πιάστηκε
        /// </summary>
        public Exception ActionException
        {
            get { return _ActionException; }
            set { _ActionException = value; }
        }

        // Το όνομα του αρχείου από όπου προέρχονται τα δεδομένα
        private string _DataFileName;
        /// <summary>
        /// Το όνομα του αρχείου από όπου προέρχονται τα δεδομένα
        /// </summary>
        public string DataFileName
        {
            get { return _DataFileName; }
            set { _DataFileName = value; }
        }
    }
}
