namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface ISenseWaferInternalRobot : IActualValue<SenseState>
    {
    }
}
