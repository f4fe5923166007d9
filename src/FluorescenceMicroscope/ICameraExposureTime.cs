using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Camera exposure time of the fluorescence microscope, writable within its logical limits.
    /// </summary>
    public interface ICameraExposureTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
