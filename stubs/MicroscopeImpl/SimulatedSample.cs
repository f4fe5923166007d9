// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a sample on a holder, with its name and its index.
using Rendario.Applications.SAL.SpecimenExchange;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A sample on a holder, with its name and its index.
    /// </summary>
    public class SimulatedSample : IHolderSample, ISample
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedSample(string name, int index)
        {
            Name = name;
            Index = index;
        }

        /// <summary>
        /// Gets the sample name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the index of the sample on its holder.
        /// </summary>
        public int Index { get; }

        // Members not simulated: they do nothing and return default values.
        SampleTrackingType IHolderSample.SampleTrackingType { get => default; }
        bool IHolderSample.IsActive { get => default; }
    }
}
