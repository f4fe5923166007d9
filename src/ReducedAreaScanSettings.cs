using System.Windows;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Scan settings restricted to a reduced area of the field.
    /// </summary>
    public class ReducedAreaScanSettings : ScanSettings
    {
        /// <summary>
        /// Creates reduced area scan settings.
        /// </summary>
        /// <param name="width">The scan width in pixels.</param>
        /// <param name="height">The scan height in pixels.</param>
        /// <param name="colorDepth">The color depth.</param>
        /// <param name="dwell">The dwell time.</param>
        /// <param name="reducedArea">The reduced area, relative to the full field.</param>
        public ReducedAreaScanSettings(int width, int height, int colorDepth, Time dwell, Rect reducedArea)
            : base(new ScanResolution(width, height), colorDepth, dwell)
        {
            // ScanMode is set explicitly to ReducedArea; the base class leaves it at its default.
            ReducedArea = reducedArea;
            ScanMode = ScanMode.ReducedArea;
        }
    }
}
