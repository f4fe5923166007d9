namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface ICameraGain : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
