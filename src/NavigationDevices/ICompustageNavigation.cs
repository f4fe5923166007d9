/*
 * Compustage navigation extends the shared navigation contract with Z linking to the electron
 * working distance, stopping, and axis locking and homing through stage axis masks, but it has no
 * Unlink.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.NavigationDevices
{
    public interface ICompustageNavigation : INavigation
    {
        bool IsLinked {get;}
        void LinkZToElectronWorkingDistance();
        void Stop();
        CompustageNavigationStrategy GetDefaultNavigationStrategy(StageNavigationViewType viewType);
        void SetLockAxes (StageAxisMask mask);
        StageAxisMask GetLockAxes();
        StageAxisMask GetHomedAxes ();
        StageAxisMask GetHomeableAxes ();
        void HomeAxes (StageAxisMask mask);
    }
}
