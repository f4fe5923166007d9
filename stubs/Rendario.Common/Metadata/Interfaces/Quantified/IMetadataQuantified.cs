// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Metadata.Interfaces.Quantified
{
    /// <summary>
    /// Image metadata with quantified values. Only the type is used here.
    /// </summary>
    public interface IMetadataQuantified
    {
    }
}
