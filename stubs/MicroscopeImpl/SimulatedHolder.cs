// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a multi-sample holder with its id and its named samples.
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A multi-sample holder with its id and its named samples.
    /// </summary>
    public class SimulatedHolder : IMultiSampleHolder2, IMultiSampleHolder
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">The holder id.</param>
        /// <param name="sampleNames">The names of the samples on the holder; the last one is the active sample.</param>
        public SimulatedHolder(int id, params string[] sampleNames)
        {
            ID = id;
            var samples = new SimulatedSampleList(sampleNames);
            HolderSamples = samples;
            Samples = samples;
        }

        /// <summary>
        /// Gets the holder id.
        /// </summary>
        public int ID { get; }

        /// <summary>
        /// Gets the samples on the holder.
        /// </summary>
        public IHolderSampleList HolderSamples { get; }

        /// <summary>
        /// Gets the samples on the holder, by index.
        /// </summary>
        public ISampleList Samples { get; }

        // Members not simulated: they do nothing and return default values.
        bool IIsAvailable.IsAvailable { get => default; }
        bool IMultiSampleHolder2.CanHoldWafer { get => default; }
        bool IMultiSampleHolder2.CanFlipSamples { get => default; }
        string IMultiSampleHolder2.Name { get => default; }
        Length IMultiSampleHolder2.WaferSizeForAutomatedLoading { get => default; }
        bool IMultiSampleHolder.CanHoldWafer { get => default; }
        bool IMultiSampleHolder.CanFlipSamples { get => default; }
        string IMultiSampleHolder.Name { get => default; }
        Length IMultiSampleHolder.WaferSizeForAutomatedLoading { get => default; }
    }
}
