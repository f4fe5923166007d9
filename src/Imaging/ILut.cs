/*
 * Holds the digital gain, offset and gamma of a look-up table, with a default-preset check and
 * Reset.
 */
namespace Rendario.Applications.SAL.Imaging
{
    public interface ILut
    {
        double DigitalGain { get; set; }

        double DigitalOffset { get; set; }

        double DigitalGamma { get; set; }

        bool IsDefaultPreset { get; }

        void Reset();
    }
}
