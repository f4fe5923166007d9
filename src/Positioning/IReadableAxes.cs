namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Readable axes of the stage, compustage and manipulator, read-only.
    /// </summary>
    public interface IReadableAxes : IActualValue<StageAxisMask>
    {
    }
}
