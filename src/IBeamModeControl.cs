/*
 * Controls a beam mode. The available modes are all the modes there are, the allowed modes are a
 * subset that can change and is signalled by AllowedModesChanged, and CurrentMode reads or selects
 * one descriptor, with changes signalled by its own event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IBeamModeControl : IIsAvailable, IControllable
    {
        [GetNonTargetObjectProperty]
        string DescriptionString { get; }

        [GetNonTargetObjectProperty]
        IList<BeamModeDescriptor> AvailableModes { get; }

        /// <summary>
        /// Unlike AvailableModes, this list has its own change event, so it may vary at run time.
        /// </summary>
        [GetNonTargetObjectProperty]
        IList<BeamModeDescriptor> AllowedModes { get; }

        event EventHandler<AllowedModesChangedEventArgs> AllowedModesChanged;

        BeamModeDescriptor CurrentMode { get; set; }

        event EventHandler<CurrentModeChangedEventArgs> CurrentModeChanged;
    }
}
