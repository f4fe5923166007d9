namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Whether the specimen current value is valid, read-only.
    /// </summary>
    public interface IIsSpecimenCurrentValid : IActualValue<bool>
    {
    }
}
