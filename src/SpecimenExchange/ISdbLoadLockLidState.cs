using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Represents the load lock specimen carrier (SDB) Lid state values allowed on this equipment.
    /// </summary>
    public interface ISdbLoadLockLidState : IIsAvailable
    {
        #region delegates and events

        /// <summary>
        /// Occurs when the <see cref="IActualValue{T}.Value" /> property has changed.
        /// </summary>
        event EventHandler<EventArgs<string>> LidStateChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the specimen carrier (SDB) loadlock lid has a state.
        /// </summary>
        [GetNonTargetObjectProperty]
        string LidState { get; set; }

        #endregion
    }
}
