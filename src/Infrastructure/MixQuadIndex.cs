namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// This enum holds the indices correspond to the mix quad needles
    /// </summary>
    [System.Serializable]
    public enum MixQuadIndex
    {
        /// <summary>
        /// Zero marks an unset needle, so a default value of this enum never selects a needle.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// The valid needle indices run from one to four.
        /// </summary>
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        /*******************  ADD NEW CLASSIFICATIONS ABOVE THIS LINE  ********************/
    }
}
