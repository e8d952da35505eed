namespace ZenreDor.Building
{
    /// <summary>
    /// Σταθερές του Οικοδομικού προγράμματος
    /// </summary>
    public static class BuildingConstants
    {
        /// <summary>Ο χρήστης που καταγράφεται ως δημιουργός των στοιχείων</summary>
        public const string USERID = "00000000-0000-0000-0000-000000000001";
        /// <summary>Το όνομα του χρήστη που καταγράφεται ως δημιουργός των στοιχείων</summary>
        public const string USERNAME = "Administrator";
        /// <summary>Η έκδοση των αρχείων του προγράμματος</summary>
        public const string BUILDING_VERSION = "1.0";
    }
}
