using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Specimen offset used when specimens are exchanged, writable within its logical limits.
    /// </summary>
    public interface ISpecimenOffset : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
