// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the ion beam.
using Rendario.Applications.SAL.Beams;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The ion beam.
    /// </summary>
    public class SimulatedIonBeam : SimulatedBeam, IIonBeam
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedIonBeam()
            : base(1.5e-12, 10e-12, 50e-12, 0.3e-9, 1e-9, 7e-9, 65e-9)
        {
        }

        // Members not simulated: they do nothing and return default values.
        IIonTiltCorrection IIonBeam.TiltCorrection { get => default; }
        IIonFastMillMode IIonBeam.FastMillMode { get => default; }
        IFocusStabilizationEnabled IIonBeam.FocusStabilizationEnabled { get => default; }
        IColumnControl IIonBeam.ColumnControl { get => default; }
        int IIonBeam.GetApertureIndex(Current beamCurrent, Voltage voltage) => default;
    }
}
