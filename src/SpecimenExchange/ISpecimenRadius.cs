using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface ISpecimenRadius : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
