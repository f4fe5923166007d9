using System.Xml.Serialization;
using System;
using System.Windows;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Area positions are in microns for the point and size overload, in percent for the rectangle
    /// overload.
    /// </summary>
    public interface IReducedAreaScanSettings : IScanSettings, IBeamDriftCorrectionParameters
    {
        /// <summary>
        /// ReducedArea scanning with the specified positions and size. Positions are in microns.
        /// </summary>
        void SetScanArea(Point topLeftLocation, Size size);

        /// <summary>
        /// ReducedArea scanning with the specified scan area.
        /// </summary>
        /// <param name="imageRectangleInPercent">(0, 0) is the topleft.</param>
        void SetScanArea(Rect imageRectangleInPercent);
        
        Rect ScanArea{get; }

        /// <summary>
        /// Returns the edges through out parameters.
        /// </summary>
        void GetScanArea(out double left, out double right, out double top, out double bottom);

        event EventHandler<ScanAreaPositionChangedEventArgs> ScanAreaPositionChanged;
    }
}
