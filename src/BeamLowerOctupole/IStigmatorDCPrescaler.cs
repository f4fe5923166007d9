namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Prescaler of the lower octupole's raw stigmator DC controls, writable within its logical limits.
    /// </summary>
    public interface IStigmatorDCPrescaler : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
