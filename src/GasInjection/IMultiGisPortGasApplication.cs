/*
 * Describes one gas application: its gases as a single string, the IsMgis flag, and its port units
 * split into read-only single-nozzle and dual-nozzle lists.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    using System.Collections.ObjectModel;

    public interface IMultiGisPortGasApplication
    {
        string Gases { get; }

        bool IsMgis { get; }

        ReadOnlyCollection<IMultiGisPortGasApplicationUnit> SingleNozzleApplicationUnits { get; }

        ReadOnlyCollection<IMultiGisPortGasApplicationUnit> DualNozzleApplicationUnits { get; }
    }
}
