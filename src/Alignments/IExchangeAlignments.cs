/*
 * Exposes the specimen offset setting for the exchange area.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IExchangeAlignments
    {
        ISpecimenOffset SpecimenOffset { get; }
    }
}
