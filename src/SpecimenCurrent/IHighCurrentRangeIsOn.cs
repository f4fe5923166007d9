namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Switch for the high specimen current range, writable.
    /// </summary>
    public interface IHighCurrentRangeIsOn : IWritableTargetValue<bool>
    {
    }
}
