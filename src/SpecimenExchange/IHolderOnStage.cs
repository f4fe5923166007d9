namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether a sample holder is on the stage, read-only.
    /// </summary>
    public interface IHolderOnStage : IActualValue<bool>
    {
    }
}
