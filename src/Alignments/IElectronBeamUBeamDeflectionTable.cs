using Rendario.Applications.SAL.Beams;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable actual value.
    /// </summary>
    public interface IElectronBeamUBeamDeflectionTable : IWritableActualValue<DCSCorrectionTable>
    {
    }
}
