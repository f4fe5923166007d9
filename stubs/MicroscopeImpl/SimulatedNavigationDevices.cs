// Simulated stand-in for the microscope, which is a device and is not rebuilt here: navigation devices: the bulk stage and the compustage.
using Rendario.Applications.SAL.NavigationDevices;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Navigation devices: the bulk stage and the compustage.
    /// </summary>
    public class SimulatedNavigationDevices : INavigationDevices
    {
        /// <summary>
        /// Yields the available navigation devices: the bulk stage and the compustage.
        /// </summary>
        public IEnumerable<NavigationDevice> AvailableDevices()
        {
            yield return NavigationDevice.BulkStage;
            yield return NavigationDevice.Compustage;
        }

        // Members not simulated: they do nothing and return default values.
        IBulkStageNavigation INavigationDevices.BulkStage { get => default; }
        IRetractableCompustageNavigation INavigationDevices.RetractableCompustage { get => default; }
        ICompustageNavigation INavigationDevices.Compustage { get => default; }
        INavigation INavigationDevices.this[NavigationDevice device] { get => default; }
    }
}
