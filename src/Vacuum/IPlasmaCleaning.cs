using Rendario.Applications.SAL.Vacuum.PlasmaCleaningParam;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interface to allow plasma cleaning control.
    /// </summary>
    public interface IPlasmaCleaning :IAction, IIsAvailable
    {
        /// <summary>
        /// Sets the plasma cleaning type.
        /// </summary>
        PlasmaCleaningMode CleaningType { set; }

        /// <summary>
        /// Gets the specimen cleaning time.
        /// </summary>
        ISpecimenCleaningTime SpecimenCleaningTime { get;}

        /// <summary>
        /// Gets the chamber cleaning time.
        /// </summary>
        IChamberCleaningTime ChamberCleaningTime { get; }

        /// <summary>
        /// Indicates whether cleaning cycle can proceed with compustage inserted or not
        /// </summary>
        IAllowCompustageInsertedChamberCleaning AllowCompustageInserted { get; }

        /// <summary>
        /// Terminates the currently running plasma cleaning.
        /// </summary>
        void Stop();
    }
}
