namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Raw DC beam deflection of the lower octupole in X, writable within its logical limits.
    /// </summary>
    public interface IBeamDeflectionDCX : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
