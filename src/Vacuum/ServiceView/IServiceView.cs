using Rendario.Applications.SAL.SharedDataTypes;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>
    /// View dedicated to service actions allowing access to vacuum related devices.
    /// </summary>
    public interface IServiceView : IIsAvailable
    {
        /// <summary>Gets the current vacuum scheme.</summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IList<IServiceViewElement> Scheme { get; }
    }
}
