namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Switch for moving the stage with beam shift, writable.
    /// </summary>
    public interface IMoveWithBeamShift : IWritableTargetValue<bool>
    {
    }
}
