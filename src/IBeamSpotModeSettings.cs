using System.Windows;
using Rendario.Common;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Inherits the drift correction parameters, which relate Position to CorrectedPosition.
    /// </summary>
    public interface IBeamSpotModeSettings : IBeamDriftCorrectionParameters
    {
        /// <summary>
        /// Spot beam mode in px (nonnegative)
        /// </summary>
        Point Position { get; set; }

        /// <summary>
        /// The position of the spot beam with drift corrections in pixels (nonnegative)
        /// </summary>
        Point CorrectedPosition { get; set; }

        /// <summary>
        /// Happens when the corrected position changes
        /// </summary>
        event System.EventHandler<EventArgs<PointDouble>> CorrectedPositionChanged;
    }
}
