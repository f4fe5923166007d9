// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Units in which an <see cref="Angle"/> can be read.
    /// </summary>
    public enum AngleUnit
    {
        /// <summary>Radians, the SI unit.</summary>
        Rad,

        /// <summary>Degrees.</summary>
        Degree
    }
}
