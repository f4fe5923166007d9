using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary> 
	/// Represents settings of a full frame scanned image.
	/// </summary> 
	public class FullFrameScanSettings : ScanSettings
	{

		/// <summary> 
		/// Instantiates a new set of full frame scan settings.
		/// </summary>
		/// <param name="width">Image resolution width.</param>
		/// <param name="height">Image resolution height.</param>
		/// <summary xml:lang="cs-cz">Vytvořit nové nastavení skenování plného snímku.</summary>
		/// <param name="width">Šířka obrazu.</param>
		/// <param name="height">Výška obrazu.</param>
		/// <param name="colorDepth">Color depth of the image.</param>
		/// <param name="dwell">Dwell time of the scanning of a single pixel.</param>
		public FullFrameScanSettings(int width, int height, int colorDepth, Time dwell) : base(new ScanResolution(width, height), colorDepth, dwell)
		{
            // The base constructor runs first. This then fixes the mode so the settings are
            // recognised as full-frame.
            ScanMode = ScanMode.FullFrame;
        }

    }
}
