using System.Xml.Serialization;
using Rendario.Applications.SAL.Imaging;
using Rendario.Applications.SAL.Positioning;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Home sets the reference; IsHomed reports whether that has been done.
    /// </summary>
    public interface ICompustagePositioning
    {
        /// <summary>
        /// Command to home the stage
        /// </summary>
        void Home();

        /// <summary>
        /// Returns if the stage is homed or not.
        /// </summary>
        bool IsHomed { get; }

        /// <summary>
        /// Parameter ZyLinkOn or ZyLinkIsOn
        /// </summary>
        bool IsZyLinkEnabled { get; set; }

        /// <summary>
        /// Parameter BetaLinkOn or BetaLinkIsOn
        /// </summary>
        bool IsBetaLinkEnabled { get; set; }

        /// <summary>
        /// Command to flip.
        /// </summary>
        void Flip();

        /// <summary>
        /// Returns the coordinates of the 14' milling position.
        /// </summary>
        INeutralMillPosition NeutralMillPosition { get; }
    }
}
