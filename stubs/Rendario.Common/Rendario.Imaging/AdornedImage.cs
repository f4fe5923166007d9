// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Imaging
{
    /// <summary>
    /// Image type of the maker's imaging library. Only the type is used here.
    /// </summary>
    public class AdornedImage
    {
    }
}
