namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Crossover zoom of the electron beam, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamCrossOverZoom : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
