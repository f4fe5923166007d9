namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets informations about vacuum pressures.
    /// </summary>
    public interface IVacuumPressure
    {
        /// <summary>
        /// Gets the chamber pressure.
        /// </summary>
        IPressure ChamberPressure { get; }

        /// <summary>
        /// Gets the electron column pressure.
        /// </summary>
        IPressure EColumnPressure { get; }

        /// <summary>
        /// Gets the <see cref="IGP"/> upper device pressure.
        /// </summary>
        IPressure IGPUpperPressure { get; }

        /// <summary>
        /// Gets the <see cref="IGP"/> lower device pressure.
        /// </summary>
        IPressure IGPLowerPressure { get; }

        /// <summary>
        /// Gets the <see cref="IGP"/> device pressure.
        /// </summary>
        IPressure IColumnPressure { get; }

        /// <summary>
        /// Gets the load lock pressure (can be specimen or wafer load lock, depending on the configuration of the instrument).
        /// </summary>
        IPressure LoadlockPressure { get; }

        /// <summary>
        /// Gets the electron column source pressure.
        /// </summary>
        IPressure ESourcePressure { get; }

        /// <summary>
        /// Gets the electron column pressure.
        /// </summary>
        IPressure EColumPressure2 { get; }

        /// <summary>
        /// Gets the electron column source pressure interface.
        /// </summary>
        IElectronColumnSourcePressure ElectronColumnSourcePressure { get; }
        /// <summary>
        /// Target-side pressure interfaces, one per reading above. The plain IPressure members
        /// report the measured pressure, while these typed members give per-gauge access to the
        /// same compartments. Keep each pair matched when adding a gauge: ChamberPressure with
        /// ChamberPressureTarget, LoadlockPressure with LoadlockPressureTarget, and so on.
        /// </summary>
        IChamberPressure ChamberPressureTarget { get; }
        IIGPUpperPressure IGPUpperPressureTarget { get; }
        IIGPLowerPressure IGPLowerPressureTarget { get; }
        ILoadlockPressure LoadlockPressureTarget { get; }
        IESourcePressure ESourcePressureTarget { get; }
        IEColumPressure2 EColumPressure2Target { get; }
        /// <summary>
        /// These two use the Param suffix rather than Target but pair in the same way with
        /// EColumnPressure and IColumnPressure.
        /// </summary>
        IEColumnPressure EColumnPressureParam { get; }
        IIColumnPressure IColumnPressureParam { get; }
    }
}
