namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Camera gain of the fluorescence microscope, writable within its logical limits.
    /// </summary>
    public interface ICameraGain : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
