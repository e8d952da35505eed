using System.IO;

namespace ZenreDor.Polis
{
    /// <summary>
    /// Σταθερές της πλατφόρμας
    /// </summary>
    public static class PolisConstants
    {
        /// <summary>Η ρίζα της αποθήκης των συνημμένων αρχείων (φωτογραφίες, έγγραφα, μέσα, σχέδια)</summary>
        public static string POLIS_DATA_FILES_AREA = Path.Combine(Path.Combine(ZenreDor.Common.IO.PathResolver.UserDataPath, "storage"), "datafiles.fpdata");
    }
}
