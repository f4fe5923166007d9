namespace Rendario.Applications.SAL.Imaging
{
    /// <summary>
    /// Numeric values are given explicitly; DCFA is 1.
    /// </summary>
    public enum DciStrategy
    {
        None = 0,

        /// <summary>
        /// Dynamic Focus Column Alignment
        /// </summary>
        DCFA = 1
    }
}
