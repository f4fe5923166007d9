/*
 * Retractable compustage navigation mirrors the compustage contract but returns its own default
 * strategy type per view type. Linking, stopping, locking and homing use the shared axis masks.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.NavigationDevices
{
    public interface IRetractableCompustageNavigation : INavigation
    {
        bool IsLinked {get;}
        void LinkZToElectronWorkingDistance();
        void Stop();
        RetractableCompustageNavigationStrategy GetDefaultNavigationStrategy(StageNavigationViewType viewType);
        void SetLockAxes (StageAxisMask mask);
        StageAxisMask GetLockAxes();
        StageAxisMask GetHomedAxes ();
        StageAxisMask GetHomeableAxes ();
        void HomeAxes (StageAxisMask mask);
    }
}
