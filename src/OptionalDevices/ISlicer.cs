/*
 * A slicer offers knife and feed axes and can be enabled or disabled, and it reports its enabled
 * state as an actual value.
 */
namespace Rendario.Applications.SAL.OptionalDevices
{
    using Rendario.Common.Quantities;
    using SharedDataTypes;

    public interface ISlicer: IIsAvailable
    {
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = true)]
        ISlicerKnifeAxis Knife { get; }

        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = true)]
        ISlicerFeedAxis Feed { get; }

        void EnableDevice();

        void DisableDevice();

        /// <summary>
        /// This is an IActualValue wrapper rather than a plain bool, unlike IISPI.IsEnabled.
        /// </summary>
        IActualValue<bool> IsEnabled { get;}
    }
}
