// Simulated stand-in for the microscope, which is a device and is not rebuilt here: specimen exchange with two multi-sample holders, their grid holders and one load lock.
using Rendario.Applications.SAL.SpecimenExchange;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Specimen exchange with two multi-sample holders, their grid holders and one load lock.
    /// </summary>
    public class SimulatedSpecimenExchange : ISpecimenExchange
    {
        /// <summary>
        /// Gets the holders: holder 1 (samples "Si wafer" and "Lamella") is the current one, holder 2 holds "Grid box".
        /// </summary>
        public IHolderList Holders { get; } = new SimulatedHolderList(new SimulatedHolder(1, "Si wafer", "Lamella"), new SimulatedHolder(2, "Grid box"));

        /// <summary>
        /// Gets the holders, as <see cref="Holders"/>.
        /// </summary>
        public IHolderList SampleHolders => Holders;

        /// <summary>
        /// Gets the current holder.
        /// </summary>
        public IHolder Holder => Holders.CurrentHolder;

        /// <summary>
        /// Gets the grid holders: "GH1" (grids "G1" and "G2") and "GH2" (grid "G3"), both on holder 1.
        /// </summary>
        public IGridHolderProvider GridHolderProvider { get; } = new SimulatedGridHolderProvider(new SimulatedGridHolder("GH1", "1", "G1", "G2"), new SimulatedGridHolder("GH2", "1", "G3"));

        /// <summary>
        /// Gets the exchange devices: one load lock.
        /// </summary>
        public IExchangeDevices ExchangeDevices { get; } = new SimulatedExchangeDevices(new SimulatedLoadLock("Load lock"));

        // Members not simulated: they do nothing and return default values.
        bool ISpecimenExchange.LoadUnloadAllowed { get => default; }
        void ISpecimenExchange.Load() { }
        void ISpecimenExchange.Unload() { }
        void ISpecimenExchange.LoadFromPumped() { }
        void ISpecimenExchange.UnloadAndKeepPumped() { }
        IGridPositionConvertor ISpecimenExchange.GridPositionConvertor { get => default; }
        ISpecimenExchangeState ISpecimenExchange.SpecimenExchangeState { get => default; }
        ISpecimenRadius ISpecimenExchange.SpecimenRadius { get => default; }
        void ISpecimenExchange.ExecutePostLoadActions() { }
        IActualValue<bool> ISpecimenExchange.IsSampleExchanging { get => default; }
        IToolSamples ISpecimenExchange.ToolSamples { get => default; }
    }
}
