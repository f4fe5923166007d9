using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SharedDataTypes
{
    /// <summary> 
    /// Represents settings of a scanning electron microscope image.
    /// </summary> 
    public class RealTimeMonitorScanSettings : ScanSettings
    {

        /// <summary> 
        /// Instantiates a new set of SEM image scan settings.
        /// </summary>
        /// <param name="width">Image resolution width.</param>
        /// <param name="height">Image resolution height</param>
        /// <param name="colorDepth">Color depth of the image.</param>
        /// <param name="dwell">Dwell time of the scanning of a single pixel.</param>
        /// <summary xml:lang="cs-cz">Vytvořit nové nastavení skenování SEM snímku.</summary>
        /// <param name="width">Šířka obrazu.</param>
        /// <param name="height">Výška obrazu.</param>
        /// <param name="colorDepth">Hloubka barvy obrazu v bitech.</param>
        /// <param name="dwell">Doba prodlevy skenování jednoho pixelu.</param>
        public RealTimeMonitorScanSettings(int width, int height, int colorDepth, Time dwell) : base(new ScanResolution(width, height), colorDepth, dwell)
        {
            // Marks these settings as real-time monitor scans. This distinguishes them from other
            // ScanSettings subclasses that share the same base fields.
            ScanMode = ScanMode.RealTimeMonitor;
        }
    }
}
