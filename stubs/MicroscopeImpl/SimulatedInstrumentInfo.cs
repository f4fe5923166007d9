// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the version information of the simulated server.
using Rendario.Applications.SAL.InstrumentServices;
using Rendario.Common.Quantities;
using System;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The version information of the simulated server.
    /// </summary>
    public class SimulatedInstrumentInfo : IInstrumentInfo
    {
        /// <summary>
        /// Gets or sets the version of the simulated server.
        /// </summary>
        public Version ServerVersion { get; set; } = new Version(17, 3, 0);

        /// <summary>
        /// Gets the version of the simulated server as text.
        /// </summary>
        public string InstrumentServerVersion => ServerVersion.ToString();

        // Members not simulated: they do nothing and return default values.
        string IInstrumentInfo.SystemType { get => default; }
        string IInstrumentInfo.ChamberType { get => default; }
        string IInstrumentInfo.DNumber { get => default; }
        string IInstrumentInfo.StageType { get => default; }
        bool IInstrumentInfo.HasTiltingStage { get => default; }
        string IInstrumentInfo.InstrumentServerBuildNumber { get => default; }
        string IInstrumentInfo.InstrumentServerBuildDate { get => default; }
        string IInstrumentInfo.MachineClassification { get => default; }
        string IInstrumentInfo.ScanningDevice { get => default; }
        string IInstrumentInfo.IonCondensorOptics { get => default; }
        string IInstrumentInfo.InstrumentServerVersionSAL { get => default; }
        string IInstrumentInfo.ElectronFinalLens { get => default; }
        Length IInstrumentInfo.StageSize { get => default; }
    }
}
