// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Metadata
{
    /// <summary>
    /// The kinds of beam, or the sample view, that an image or a setting belongs to. The names
    /// appear in settings XML.
    /// </summary>
    public enum BeamType
    {
        /// <summary>The electron beam.</summary>
        Electron,

        /// <summary>The ion beam.</summary>
        Ion,

        /// <summary>A view of the sample, not made by a beam.</summary>
        Sample
    }
}
