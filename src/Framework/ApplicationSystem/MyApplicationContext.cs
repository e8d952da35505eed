namespace ZenreDor.Framework.ApplicationSystem
{
    /// <summary>
    /// Το περιβάλλον της εφαρμογής που εκτελείται
    /// </summary>
    public class MyApplicationContext
    {
        private static readonly MyApplicationContext m_instance = new MyApplicationContext();
        private ApplicationInfo m_applicationInfo = new ApplicationInfo();

        private MyApplicationContext()
        {
        }

        /// <summary>Το μοναδικό στιγμιότυπο</summary>
        public static MyApplicationContext Instance
        {
            get { return m_instance; }
        }

        /// <summary>Τα στοιχεία της εφαρμογής</summary>
        public ApplicationInfo ApplicationInfo
        {
            get { return m_applicationInfo; }
        }
    }

    /// <summary>
    /// Στοιχεία της εφαρμογής που εκτελείται
    /// </summary>
    public class ApplicationInfo
    {
        /// <summary>Το κλειδί του προγράμματος (το ορίζει ο καλών)</summary>
        public string ProgKey { get; set; }
    }
}
