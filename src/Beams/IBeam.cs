/*
 * Root of one beam's settings. Each getter returns the sub-object for one parameter, such as high
 * voltage, field width, working distance, stigmator, current, blanking or apertures. The methods
 * list available currents, set current and voltage in one call, and estimate current and diameter
 * from voltage, spot and aperture.
 */
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Beams
{
    public interface IBeam
    {
        IBeamScanning Scanning { get; }

        IHighVoltage HighVoltage { get; }
        IHorizontalFieldWidth HorizontalFieldWidth { get; }
        IBeamShift BeamShift { get; }
        IWorkingDistance WorkingDistance { get; }
        IMuiWorkingDistance MuiWorkingDistance { get; }
        IEucentricWorkingDistance EucentricWorkingDistance { get; }
        IBeamSpot BeamSpot { get; }
        IStigmator Stigmator { get; }
        IMuiStigmator MuiStigmator { get; }
        IBeamCurrent BeamCurrent { get; }
        IBeamCurrentIndex BeamCurrentIndex { get; }
        IHalfOpeningAngle HalfOpeningAngle { get; }
        IBeamBlanking BeamBlanker { get; }
        IBeamIsOn BeamIsOn { get; }
        IScanRotation ScanRotation { get; }
        IBeamDiameter BeamDiameter { get; }
        IApertures Apertures { get; }
        IBeamSource Source { get; }
        IPixelRatioWidthOverHeight PixelRatioWidthOverHeight { get; }

        [GetNonTargetObjectProperty]
        System.Collections.Generic.IList<Voltage> PredefinedVoltages { get; }

        [GetNonTargetObjectProperty]
        Angle BeamTiltAngle { get; }

        System.Collections.Generic.IList<Current> GetBeamCurrents();
        /// <summary>
        /// Takes the high voltage explicitly. Pair it with SetBeamCurrentAndHighVoltage to pick a
        /// current for that voltage and set both at once.
        /// </summary>
        System.Collections.Generic.IList<Current> GetBeamCurrents(Voltage highVoltage);
        void SetBeamCurrentAndHighVoltage(Current current, Voltage voltage);

        /// <summary>
        /// Each estimate has two overloads, with the aperture given either as a Length diameter or
        /// as an int index like the one IApertures uses.
        /// </summary>
        Current GetExpectedBeamCurrent(Voltage voltage, double spot, Length apertureDiameter);
        Current GetExpectedBeamCurrent(Voltage voltage, double spot, int apertureIndex);
        Length GetExpectedBeamDiameter(Voltage voltage, double spot, Length apertureDiameter);
        Length GetExpectedBeamDiameter(Voltage voltage, double spot, int apertureIndex);
    }
}
