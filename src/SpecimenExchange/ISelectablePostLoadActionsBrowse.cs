using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Returns the post load actions that are available on the system
    /// </summary>
    public interface ISelectablePostLoadActionsBrowse : IActualValue<string>, IIsAvailable
    {
        /// <summary>
        /// Gets the available post load actions
        /// </summary>
        PostLoadAction EnumValue { get;}
    }
}
