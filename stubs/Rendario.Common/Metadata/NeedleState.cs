// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Metadata
{
    /// <summary>
    /// State of a gas injection needle. Only the type is used here; no member is named.
    /// </summary>
    public enum NeedleState
    {
    }
}
