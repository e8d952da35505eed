namespace ZenreDor.Polis
{
    /// <summary>
    /// Πληροφορίες της πλατφόρμας
    /// </summary>
    public class PolisInfo
    {
        /// <summary>Οι προεπιλεγμένες επεκτάσεις των αρχείων και φακέλων</summary>
        public static class DefaultExtensions
        {
            /// <summary>Επέκταση του φακέλου έργου</summary>
            public const string FAK_EXT = ".fpl";
        }
    }
}
