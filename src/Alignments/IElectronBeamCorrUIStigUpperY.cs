namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Y correction of the upper stigmator of the electron column, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamCorrUIStigUpperY : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
