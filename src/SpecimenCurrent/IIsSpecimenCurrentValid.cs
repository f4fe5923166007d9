namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IIsSpecimenCurrentValid : IActualValue<bool>
    {
    }
}
