namespace ZenreDor.Core.Common
{
    /// <summary>
    /// Δεδομένα που επεξεργάζεται ο χρήστης (marker)
    /// </summary>
    public interface ISEditable { }
    /// <summary>
    /// Δεδομένα που αποθηκεύονται από άλλη πηγή (marker)
    /// </summary>
    public interface ISSaveFrom { }
    /// <summary>
    /// Δεδομένα στα οποία γίνεται αναζήτηση (marker)
    /// </summary>
    public interface ISSearchable { }
    /// <summary>
    /// Δεδομένα που παρακολουθούν τις αλλαγές τους (marker)
    /// </summary>
    public interface ISChanged { }
}
