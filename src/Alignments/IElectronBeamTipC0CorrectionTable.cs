using Rendario.Applications.SAL.Beams;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Tip C0 correction table of the electron beam, writable as an actual value.
    /// </summary>
    public interface IElectronBeamTipC0CorrectionTable : IWritableActualValue<DCSCorrectionTable>
    {
    }
}
