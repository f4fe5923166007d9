using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Gets and sets the selected post load action
    /// </summary>
    public interface ISelectedPostLoadActions : IWritableActualValue<string>, IIsAvailable
    {

        /// <summary>
        /// Gets or sets the selected post load action
        /// </summary>
        PostLoadAction EnumValue { get; set;}
    }
}
