// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a beam with its scanning system and the currents it offers.
using Rendario.Applications.SAL.Beams;
using Rendario.Common.Quantities;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A beam with its scanning system and the currents it offers.
    /// </summary>
    public abstract class SimulatedBeam : IBeam
    {
        /// <summary>
        /// Currents the beam offers at 30 kV, in amperes.
        /// </summary>
        private readonly double[] currentsAt30kV;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="currentsAt30kV">Currents the beam offers at 30 kV, in amperes.</param>
        protected SimulatedBeam(params double[] currentsAt30kV)
        {
            this.currentsAt30kV = currentsAt30kV;
        }

        /// <summary>
        /// Gets the scanning system.
        /// </summary>
        public IBeamScanning Scanning { get; } = new SimulatedBeamScanning();

        /// <summary>
        /// The currents offered at a high voltage: they scale with it from those at 30 kV.
        /// </summary>
        public IList<Current> GetBeamCurrents(Voltage highVoltage)
        {
            return currentsAt30kV.Select(current => new Current(current * highVoltage.Value / 30000d)).ToList();
        }

        // Members not simulated: they do nothing and return default values.
        IList<Current> IBeam.GetBeamCurrents() => default;
        IHighVoltage IBeam.HighVoltage { get => default; }
        IHorizontalFieldWidth IBeam.HorizontalFieldWidth { get => default; }
        IBeamShift IBeam.BeamShift { get => default; }
        IWorkingDistance IBeam.WorkingDistance { get => default; }
        IMuiWorkingDistance IBeam.MuiWorkingDistance { get => default; }
        IEucentricWorkingDistance IBeam.EucentricWorkingDistance { get => default; }
        IBeamSpot IBeam.BeamSpot { get => default; }
        IStigmator IBeam.Stigmator { get => default; }
        IMuiStigmator IBeam.MuiStigmator { get => default; }
        IBeamCurrent IBeam.BeamCurrent { get => default; }
        IBeamCurrentIndex IBeam.BeamCurrentIndex { get => default; }
        IHalfOpeningAngle IBeam.HalfOpeningAngle { get => default; }
        IBeamBlanking IBeam.BeamBlanker { get => default; }
        IBeamIsOn IBeam.BeamIsOn { get => default; }
        IScanRotation IBeam.ScanRotation { get => default; }
        IBeamDiameter IBeam.BeamDiameter { get => default; }
        IApertures IBeam.Apertures { get => default; }
        IBeamSource IBeam.Source { get => default; }
        IPixelRatioWidthOverHeight IBeam.PixelRatioWidthOverHeight { get => default; }
        IList<Voltage> IBeam.PredefinedVoltages { get => default; }
        Angle IBeam.BeamTiltAngle { get => default; }
        void IBeam.SetBeamCurrentAndHighVoltage(Current current, Voltage voltage) { }
        Current IBeam.GetExpectedBeamCurrent(Voltage voltage, double spot, Length apertureDiameter) => default;
        Current IBeam.GetExpectedBeamCurrent(Voltage voltage, double spot, int apertureIndex) => default;
        Length IBeam.GetExpectedBeamDiameter(Voltage voltage, double spot, Length apertureDiameter) => default;
        Length IBeam.GetExpectedBeamDiameter(Voltage voltage, double spot, int apertureIndex) => default;
    }
}
