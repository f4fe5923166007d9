namespace Rendario.Applications.SAL.NavigationDevices
{
    using SharedDataTypes;
    using System.Collections.Generic;

    /// <summary>
    /// Exposes each stage through its own property and also by device type.
    /// </summary>
    public interface INavigationDevices
    {
        IBulkStageNavigation BulkStage { get; }

        IRetractableCompustageNavigation RetractableCompustage { get; }

        /// <summary>
        /// Use AvailableDevices to find out which of these devices can be requested.
        /// </summary>
        ICompustageNavigation Compustage { get; }

        /// <summary>
        /// Gets a device given its type
        /// </summary>
        INavigation this[NavigationDevice device] { get; }

        /// <summary>Gets the list of available navigation devices that can be asked for.</summary>
        IEnumerable<NavigationDevice> AvailableDevices();
    }
}
