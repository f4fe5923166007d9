using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Pressure of the electron column source, read-only.
    /// </summary>
    public interface IElectronColumnSourcePressure : IActualValue<Pressure>
    {
    }
}
