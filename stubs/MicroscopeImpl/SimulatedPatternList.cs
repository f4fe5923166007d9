// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a list of patterns.
using Rendario.Applications.SAL.Patterning;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A list of patterns, in the order they were added.
    /// </summary>
    public class SimulatedPatternList : List<IPattern>, IPatternList
    {
        /// <summary>
        /// Removes all patterns.
        /// </summary>
        public void RemoveAll() => Clear();
    }
}
