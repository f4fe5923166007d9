namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IExternalMeasurementIsOn : IWritableTargetValue<bool>
    {
    }
}
