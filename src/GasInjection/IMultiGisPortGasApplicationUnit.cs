/*
 * Describes one application unit: a display number string, its gases as a string, and the ports it
 * uses.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    public interface IMultiGisPortGasApplicationUnit
    {
        string PortDisplayNumber { get; }

        string ApplicationGasses { get; }

        IGisPort[] Ports { get; }
    }
}
