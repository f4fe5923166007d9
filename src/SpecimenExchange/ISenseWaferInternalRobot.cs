namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Wafer presence sensed on the internal robot, read-only.
    /// </summary>
    public interface ISenseWaferInternalRobot : IActualValue<SenseState>
    {
    }
}
