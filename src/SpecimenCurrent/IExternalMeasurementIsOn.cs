namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Switch for external measurement of the specimen current, writable.
    /// </summary>
    public interface IExternalMeasurementIsOn : IWritableTargetValue<bool>
    {
    }
}
