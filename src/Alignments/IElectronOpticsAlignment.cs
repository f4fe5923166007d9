/*
 * Exposes electron-optics alignment settings, each through its own read-only getter. A caller
 * changes a setting by reaching its sub-object and using that object's interface. Shift and tilt
 * come as plain and Total variants with separate types. The automatic alignments for lens, source
 * tilt and gun tilt are action objects with Stop. The other getters return values, tables,
 * switches and correction groups.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IElectronOpticsAlignment
    {
        IElectronBeamAperturePosition ElectronBeamAperturePosition { get; }
        IElectronBeamAutoLensAlign AutoLensAlign { get; }
        /// <summary>
        /// Shares the IElectronBeamAutoLensAlign contract with AutoLensAlign, so both offer the
        /// same members. They are separate getters and may return different objects.
        /// </summary>
        IElectronBeamAutoLensAlign AutoLensAlignToolAlignment { get; }
        IAutoSourceTiltAlignment AutoSourceTiltAlignment { get; }
        IElectronBeamCorrUIStigUpperX CorrUIStigUpperX { get; }
        IElectronBeamCorrUIStigUpperY CorrUIStigUpperY { get; }
        IElectronBeamSourceShift SourceShift { get; }
        IElectronBeamSourceTilt SourceTilt { get; }
        IElectronBeamSourceShiftTotal SourceShiftTotal { get; }
        IElectronBeamSourceTiltTotal SourceTiltTotal { get; }
        IElectronBeamLensAlignment LensAlignment { get; }
        IElectronBeamFocusCentering FocusCentering { get; }
        IElectronBeamFocusCenteringIsOn FocusCenteringIsOn { get; }
        IElectronBeamDirectHTValueForConditioning DirectHTValueForConditioning { get; }
        IFegStateMachine FegStateMachine { get; }
        IElectronBeamFineStageAdjustment FineStageAdjustment { get; }
        IStageRotationCalibration StageRotationCalibration { get; }
        IMagCorrAlignment MagCorr { get; }
        /// <summary>
        /// Bundles the single-point magnification, orthogonality and scan rotation corrections
        /// together with their on switch.
        /// </summary>
        IMagCalSinglePointCorrections MagCalSinglePointCorrections {get;}
        IAlignmentScanRotation ScanRotation { get; }
        IElectronBeamCorrSpotShiftCustom CorrSpotShiftCustom { get; }
        IElectronBeamGunShiftCustom GunShiftCustom { get; }       
        IAutoGunTiltAlignment AutoGunTiltAlignment { get; }
        IElectronBeamShiftCorrAngleHRToUHR ShiftCorrAngleHRToUHR { get; }
        IElectronBeamUBeamDeflectionTable C0DeflectionTable { get; }
        IElectronBeamTipC0CorrectionTable TipC0CorrectionTable { get; }
        IElectronBeamInColumnCrossoverAngularOffset InColumnCrossoverAngularOffset { get; }
        IElectronBeamInColumnCrossoverRadialOffset InColumnCrossoverRadialOffset { get; }
        IElectronBeamUBeamIndex MdSlitIndex { get; }
        IElectronBeamTipDisplacement TipDisplacement { get; }
        IElectronBeamSlitDisplacement SlitDisplacement { get; }
        IApplyColumnPreset ApplyColumnPreset { get; }
        IElectronBeamAutoRotationIsOn AutoRotationIsOn { get; }
        IElectronBeamMagnificationIndex MagnificationIndex { get; }  
    }
}
