using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Half opening angle of the beam, writable within its logical limits.
    /// </summary>
    public interface IHalfOpeningAngle : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
