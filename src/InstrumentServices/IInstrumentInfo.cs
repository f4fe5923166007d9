namespace Rendario.Applications.SAL.InstrumentServices
{
    using SharedDataTypes;
    using Rendario.Common.Quantities;
    using System;

    /// <summary>
    /// Instrument Information Instrument service interface
    /// </summary>
    public interface IInstrumentInfo
    {
        /// <summary>
        /// The system type of the instrument server we are connect to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string SystemType { get; }

        /// <summary>
        /// The chamber type of the instrument server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string ChamberType { get; }

        /// <summary>
        /// The D Number of the instrument server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string DNumber { get; }

        /// <summary>
        /// The stage type of the instrument server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string StageType { get; }

        /// <summary>
        /// indicates if the the system has a tilting stage
        /// </summary>
        bool HasTiltingStage { get; }

        /// <summary>
        /// Indicate the version of the server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string InstrumentServerVersion { get; }

        /// <summary>
        /// Exposes the version of the server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        Version ServerVersion { get; }

        /// <summary>
        /// Indicate the build number of the server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string InstrumentServerBuildNumber { get; }

        /// <summary>
        /// Indicate the build date of the server we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string InstrumentServerBuildDate { get; }

        /// <summary>
        /// Indicate the machine classification.
        /// </summary>
        [GetNonTargetObjectProperty]
        string MachineClassification { get; }

        /// <summary>
        /// Indicate the Scanning Device.
        /// </summary>
        [GetNonTargetObjectProperty]
        string ScanningDevice { get; }

        /// <summary>
        /// Indicate the Ion  Condensor Optics
        /// </summary>
        [GetNonTargetObjectProperty]
        string IonCondensorOptics { get; }

        /// <summary>
        /// Indicate the version of the InstrumentServerSAL we are connected to.
        /// </summary>
        [GetNonTargetObjectProperty]
        string InstrumentServerVersionSAL { get; }

        /// <summary>
        /// Indicate the Electron Final Lens
        /// </summary>
        [GetNonTargetObjectProperty]
        string ElectronFinalLens { get; }

        /// <summary>
        /// The diameter of the specimen stage
        /// </summary>
        [GetNonTargetObjectProperty]
        Length StageSize {get; }
    }
}
