namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Wafer presence sensed on the sample stage, read-only.
    /// </summary>
    public interface ISenseWaferStage : IActualValue<SenseState>
    {
    }
}
