// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the holders of the specimen exchange; the first one is the current holder.
using Rendario.Applications.SAL.SpecimenExchange;
using System.Collections;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The holders of the specimen exchange; the first one is the current holder.
    /// </summary>
    public class SimulatedHolderList : IHolderList
    {
        private readonly List<IHolder> holders;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="holders">The holders, the current one first.</param>
        public SimulatedHolderList(params IHolder[] holders)
        {
            this.holders = new List<IHolder>(holders);
        }

        /// <summary>
        /// True: the holders can be used.
        /// </summary>
        public bool IsAvailable => true;

        /// <summary>
        /// Gets the current holder: the first one.
        /// </summary>
        public IHolder CurrentHolder => holders[0];

        /// <summary>
        /// Enumerates the holders.
        /// </summary>
        public IEnumerator<IHolder> GetEnumerator() => holders.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => holders.GetEnumerator();

        // Members not simulated: they do nothing and return default values.
        IHolderID IHolderList.HolderID { get => default; }
        IHolder IHolderList.this[int id] { get => default; }
        bool IHolderList.IsHolderIdValid(int id) => default;
    }
}
