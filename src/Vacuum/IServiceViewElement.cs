using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Contains basic information on a <see cref="ServiceView.IServiceView.Scheme"/> element.
    /// </summary>
    public interface IServiceViewElement
    {
        /// <summary>
        /// Gets the name of this service view element.
        /// </summary>
        [UniqueIdentifierOnServer]
        string Name { get; }
    }
}
