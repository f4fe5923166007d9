/*
 * Gets or sets the dwell and a crossover-specific scan resolution, with availability reported
 * through IIsAvailable.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using Rendario.Applications.SAL.SharedDataTypes;

    public interface ICrossoverSettings
      : IIsAvailable
    {
        double Dwell { get; set; }

        CrossoverScanResolution Resolution { get; set; }
    }
}
