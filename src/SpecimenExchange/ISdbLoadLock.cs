using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Represents a combination of a SEM CPS-2xx-2 SDB and additional SEM BUB units, used to automate
    /// specimen exchange.
    /// </summary>
    public interface ISdbLoadLock
    {
        /// <summary>
        /// Load the SDB.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the specimen carrier (SDB) is not available.
        /// </exception>
        void Load();

        /// <summary>
        /// Unload the SDB.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the specimen carrier (SDB) is not available.
        /// </exception>
        void Unload();

        /// <summary>
        /// Clamp the SDB, to make sure it is secured.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the SDB clamp is not available.
        /// </exception>
        void Clamp();

        /// <summary>
        /// Unclamp the SDB, so it can be removed.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the SDB clamp is not available.
        /// </exception>
        void UnClamp();

        /// <summary>
        /// Open the SDB lid.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the SDB lid is not available.
        /// </exception>
        void OpenLid();

        /// <summary>
        /// Close the SDB lid.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the SDB lid is not available.
        /// </exception>
        void CloseLid();

        /// <summary>
        /// Deflate the SDB leveling bellows, so that it's not applying unwanted forces on the Z-axis.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the SDB leveling inflatable is not available.
        /// </exception>
        void DeflateLeveling();

        /// <summary>
        /// Gets a value indicating whether the SDB leveling bellows, is deflated.
        /// </summary>
        /// <exception cref="NotAvailableException">
        /// Thrown when the SDB leveling inflatable is not available.
        /// </exception>
        ISdbLoadLockLevelingDeflated IsLevelingDeflated { get; }

        /// <summary>
        /// Determine if the specimen carrier (SDB), is loaded.
        /// </summary>
        void Determine();

        /// <summary>
        /// Gets a value indicating whether the equipment has a SEM CPS-2xx-2-like specimen carrier (SDB) compliant SAL
        /// interface installed.
        /// </summary>
        bool IsInstalled { get; }

        /// <summary>
        /// Gets the current lid state of the loadlock, if it is available.
        /// </summary>
        ISdbLoadLockLidState LidState { get; }

        /// <summary>
        /// Gets the load lock state.
        /// </summary>
        [GetNonTargetObjectProperty]
        string State { get; }

        /// <summary>
        /// Gets the load lock state.
        /// </summary>
        SdbLoadLockState StateAsEnum { get; }

        /// <summary>
        /// Occurs when the <see cref="StateAsEnum" /> property has changed.
        /// </summary>
        event EventHandler<EventArgs<SdbLoadLockState>> Changed;

        /// <summary>
        /// Gets whether a specimen carrier is present on the exchange arm. Paired with the stage
        /// presence below so a caller can tell where the SDB is between the load and unload steps.
        /// </summary>
        ISpecimenCarrierOnArmPresent SpecimenCarrierOnArmPresent { get; }
        /// <summary>
        /// Gets whether a specimen carrier is present on the stage. Together with the arm presence,
        /// this lets a caller check the carrier's position before Clamp, UnClamp or Unload, since
        /// those act on a carrier that must already be in place.
        /// </summary>
        ISpecimenCarrierOnStagePresent SpecimenCarrierOnStagePresent { get; }
    }
}
