/*
 * Groups the microscope's alignment and calibration areas under one read-only root. Each getter
 * returns the sub-interface for one area, such as ion optics, electron optics, vacuum, positioning
 * or exchange. Callers reach a setting by going through these getters.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IAlignments
    {
        IMagnificationCalibrationAlignment MagnificationCalibrationAlignment { get; }
        IIonOpticsAlignments IonOpticsAlignments { get; }
        IElectronOpticsAlignment ElectronOpticsAlignment { get; }
        IOptionsAlignments OptionsAlignments { get; }
        ICutEdgeCalibration CutEdgeCalibration { get; }
        IVacuumAlignments VacuumAlignments { get; }
        IImagingAlignments ImagingAlignment { get; }
        IMagCalCorrectionsTable MagCalCorrectionsTable { get; }
        IPositioningAlignments PositioningAlignments { get; }
        IExchangeAlignments ExchangeAlignments { get; }
    }
}
