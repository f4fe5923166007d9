using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Total V1 voltage of the ion column, read-only.
    /// </summary>
    public interface IIonBeamV1_Total : IActualValue<Voltage>
    {
    }
}
