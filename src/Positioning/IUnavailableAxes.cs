namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Unavailable stage, compustage, manipulator, rotation and tilt motor axes, read-only.
    /// </summary>
    public interface IUnavailableAxes : IActualValue<StageAxisMask>
    {
    }
}
