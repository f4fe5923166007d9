namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Raw DC beam deflection of the lower octupole in Y, writable within its logical limits.
    /// </summary>
    public interface IBeamDeflectionDCY : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
