namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether a sample holder is on the loader's arm, read-only.
    /// </summary>
    public interface IHolderOnArm : IActualValue<bool>
    {
    }
}
