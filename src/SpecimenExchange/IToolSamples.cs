using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Methods and settings for the sample selection to be loaded
    /// </summary>
    public interface IToolSamples : IIsAvailable
    {
        /// <summary>
        /// Gets an array of strings displaying the available samples in the order in which they will appear on a GUI
        /// </summary>
        [GetNonTargetObjectProperty]
        string[] AvailableSamples { get; }

        /// <summary>
        /// Gets an array of strings which are displayed on the GUI
        /// </summary>
        /// <remarks>This property is deprecated in favor of AvailableSamples.</remarks>
        [GetNonTargetObjectProperty]
        string[] AllowedSamples { get; }

        /// <summary>
        /// Gets and sets the active sample
        /// </summary>
        [GetNonTargetObjectProperty]
        string ActiveSample { get; set; }

        /// <summary>Gets the source code for the default sample.</summary>
        /// <remarks>
        /// XT Server 6.43, 6.42.231, 6.41.1635, 6.38.2062 or later; Macrolauncher API 3.26 or later.
        /// </remarks>
        [GetNonTargetObjectProperty]
        string DefaultSample { get; }

        /// <summary>
        /// Event handler for when the Active Sample has changed.
        /// </summary>
        event EventHandler<EventArgs<string>> ActiveSampleChanged;
    }
}
