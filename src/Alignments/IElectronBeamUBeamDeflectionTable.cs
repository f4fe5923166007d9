using Rendario.Applications.SAL.Beams;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// UBeam deflection table of the electron beam, returned as C0DeflectionTable and writable as an actual value.
    /// </summary>
    public interface IElectronBeamUBeamDeflectionTable : IWritableActualValue<DCSCorrectionTable>
    {
    }
}
