using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Angle of the electron beam's shift correction from HR to UHR, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamShiftCorrAngleHRToUHR : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
