// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the named samples on a holder; the last one is the active sample.
using Rendario.Applications.SAL.SpecimenExchange;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The named samples on a holder; the last one is the active sample.
    /// </summary>
    public class SimulatedSampleList : IHolderSampleList, ISampleList
    {
        private readonly List<SimulatedSample> samples;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="names">The sample names, in index order.</param>
        public SimulatedSampleList(params string[] names)
        {
            samples = names.Select((name, index) => new SimulatedSample(name, index)).ToList();
        }

        /// <summary>
        /// Gets the active sample: the last one.
        /// </summary>
        public SimulatedSample ActiveSample => samples[samples.Count - 1];

        /// <summary>
        /// Enumerates the samples.
        /// </summary>
        public IEnumerator<IHolderSample> GetEnumerator() => samples.GetEnumerator();

        IEnumerator<ISample> IEnumerable<ISample>.GetEnumerator() => samples.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => samples.GetEnumerator();

        // Members not simulated: they do nothing and return default values.
        IHolderSample IHolderSampleList.ActiveSample { get => default; set { } }
        int IHolderSampleList.Count { get => default; }
        void IHolderSampleList.SetActiveSample(string name) { }
        void IHolderSampleList.SetActiveSample(string name, PostLoadAction postLoadAction) { }
        void IHolderSampleList.SetActiveSample(IHolderSample holderSample, PostLoadAction postLoadAction) { }
        PostLoadAction IHolderSampleList.ActiveSampleSelectableActions { get => default; }
        PostLoadAction IHolderSampleList.PostActionSettings { get => default; set { } }
        PostLoadAction IHolderSampleList.GlobalLoadActionSettings { get => default; set { } }
        PostLoadAction IHolderSampleList.GetSelectablePostLoadAction(IHolderSample sample) => default;
        PostLoadAction IHolderSampleList.GetSelectablePostLoadAction(string sampleName) => default;
        event EventHandler<EventArgs<string>> IHolderSampleList.ActiveSampleChanged { add { } remove { } }
        ISample ISampleList.this[int index] { get => default; }
        int ISampleList.ActiveSampleIndex { get => default; set { } }
        ISample ISampleList.ActiveSample { get => default; set { } }
        int ISampleList.Count { get => default; }
    }
}
