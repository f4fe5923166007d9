using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IIonBeamV1_Total : IActualValue<Voltage>
    {
    }
}
