namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Wafer presence sensed in the lower slot of the robot main arm, read-only.
    /// </summary>
    public interface ISenseWaferLowerSlot : IActualValue<SenseState>
    {
    }
}
