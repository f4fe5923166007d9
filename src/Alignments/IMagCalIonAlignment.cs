/*
 * Groups four ion magnification calibration values: align angle, ortho angle, Mlf correction and
 * gain range.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IMagCalIonAlignment
    {
        IAlignAngleCorrIon AlignAngleCorr { get; }
        IOrthoAngleCorrIon OrthoAngleCorr { get; }
        IMlfCorrIon MlfCorr { get; }
        IGainRangeIon GainRange { get; }        
    }
}
