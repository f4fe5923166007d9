namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Pixel ratio of width over height for a beam, writable within its logical limits.
    /// </summary>
    public interface IPixelRatioWidthOverHeight : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
