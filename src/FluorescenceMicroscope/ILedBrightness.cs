using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Brightness of a fluorescence microscope LED, writable within its logical limits.
    /// </summary>
    public interface ILedBrightness : IWritableTargetValue<Percent>, ILogicalLimits<Percent>
    {
    }
}
