// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Metadata
{
    /// <summary>
    /// Vacuum mode of the chamber. Only the type is used here; no member is named.
    /// </summary>
    public enum VacuumMode
    {
    }
}
