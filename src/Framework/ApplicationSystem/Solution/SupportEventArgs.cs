using System;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.Support
{
    /// <summary>
    /// Ορίσματα για την αποστολή αναφοράς προβλήματος του τεύχους
    /// </summary>
    public class SupportEventArgs : EventArgs
    {
        /// <summary>Η διεύθυνση e-mail που δίνει ο χρήστης για την αναφορά</summary>
        public string EmailAddress { get; set; }
    }
}
