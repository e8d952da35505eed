namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.Support
{
    /// <summary>
    /// Ρυθμίσεις της αποστολής των αναφορών προβλήματος: τις ορίζει το πρόγραμμα
    /// </summary>
    public static class SupportSettings
    {
        /// <summary>Ο διακομιστής SMTP</summary>
        public static string SMTP_HOST;
        /// <summary>Η θύρα του διακομιστή SMTP</summary>
        public static int SMTP_PORT = 25;
        /// <summary>Ο αποστολέας των αναφορών</summary>
        public static string SENDER_ADDRESS;
        /// <summary>Η θυρίδα fax της υποστήριξης (PriveVex)</summary>
        public static string SUPPORT_ADDRESS;
    }
}
