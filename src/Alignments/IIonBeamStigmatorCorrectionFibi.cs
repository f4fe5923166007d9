using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Fibi stigmator correction of the ion beam, writable within its logical limits.
    /// </summary>
    public interface IIonBeamStigmatorCorrectionFibi : IWritableTargetValue<Point<Voltage>>, ILogicalLimits<Point<Voltage>>
    {
    }
}
