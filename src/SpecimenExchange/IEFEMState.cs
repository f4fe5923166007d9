namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// State of the equipment front end module, read-only.
    /// </summary>
    public interface IEFEMState : IActualValue<EquipmentFrontEndModuleState>
    {
    }
}
