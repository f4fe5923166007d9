namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// X correction of the upper stigmator of the electron column, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamCorrUIStigUpperX : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
