using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Total V2 voltage of the ion column, read-only.
    /// </summary>
    public interface IIonBeamV2_Total : IActualValue<Voltage>
    {
    }
}
