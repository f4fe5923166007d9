namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface ILedEmissionIsOn : IWritableTargetValue<bool>
    {
    }
}
