using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Specimen radius used by the specimen exchange, writable within its logical limits.
    /// </summary>
    public interface ISpecimenRadius : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
