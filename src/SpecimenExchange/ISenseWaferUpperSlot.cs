namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Wafer presence sensed in the upper slot of the robot main arm, read-only.
    /// </summary>
    public interface ISenseWaferUpperSlot : IActualValue<SenseState>
    {
    }
}
