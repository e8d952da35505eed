namespace ZenreDor.Polis.PolisManager
{
    /// <summary>
    /// Τα είδη σύνδεσης με τα δεδομένα
    /// </summary>
    public enum PolisDataConnectionKinds
    {
        FileSystem,
        SQLServer,
        Web
    }
}
