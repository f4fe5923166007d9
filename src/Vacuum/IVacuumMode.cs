using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;
using VacuumMode = Rendario.Common.Metadata.VacuumMode;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Exposes available chamber vacuum modes and allows setting of the target chamber vacuum mode.
    /// </summary>
    public interface IVacuumMode : IWritableTargetValue<VacuumMode>
    {
        /// <summary>
        /// Gets a list of currently available vacuum modes.
        /// </summary>
        [GetNonTargetObjectProperty]
        IList<VacuumMode> AvailableStates { get; }
    }
}
