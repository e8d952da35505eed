namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution
{
    /// <summary>
    /// Ρυθμίσεις της αποθήκευσης των τευχών
    /// </summary>
    public static class SolutionConstants
    {
        /// <summary>Τα τεύχη αποθηκεύονται συμπιεσμένα (zip)</summary>
        public static bool SOLUTION_ZIP_MODE = true;
    }
}
