/*
 * Bulk stage navigation extends the shared navigation contract. Its Z axis can be linked to the
 * electron working distance, and axis locking and homing are expressed as stage axis masks.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.NavigationDevices
{
    public interface IBulkStageNavigation : INavigation
    {
        bool IsLinked { get; }
        void LinkZToElectronWorkingDistance();
        void Unlink();
        void Stop();
        /// <summary>
        /// Of the three stage navigation interfaces, only this one offers Unlink and a move to
        /// coincidence from eucentric.
        /// </summary>
        void GoToCoincidenceFromEucentric(StageNavigationViewType viewType);
        BulkStageNavigationStrategy GetDefaultNavigationStrategy(StageNavigationViewType viewType);
        void SetLockAxes (StageAxisMask mask);
        StageAxisMask GetLockAxes();
        StageAxisMask GetHomedAxes ();
        StageAxisMask GetHomeableAxes ();
        void HomeAxes (StageAxisMask mask);
    }
}
