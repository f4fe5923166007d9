/*
 * Converts a reduced area into a pixel rectangle by scaling its edges by the image width and
 * height. GetPixelReducedArea asks the connected instrument server for its version on every call.
 * It uses the answer to pick one of two converters, which differ only in how each scaled edge
 * becomes an integer: truncation or rounding half away from zero.
 */
using Rendario.Common.Quantities;
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using Rectangle = System.Drawing.Rectangle;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Helper class for reduced area operations.
    /// </summary>
    public static class ReducedAreaHelper
    {

        /// <summary>
        /// Returns false, meaning the truncating converter, when no microscope interface is
        /// available. Otherwise the answer depends only on the server's major, minor and build
        /// numbers.
        /// </summary>
        private static bool NewRoundingIsUsed()
        {

            var microscopeInterface = Microscope.GetMicroscopeInterface();

            if (microscopeInterface == null)
            {
                return false;
            }

            var serverVersion = microscopeInterface.InstrumentServices.InstrumentInfo.ServerVersion;

            var major = serverVersion.Major;
            var minor = serverVersion.Minor;
            var build = serverVersion.Build;
            

            // Major 17 gives true from 17.2 build 2 through 17.9 and for minors 20 to 29. Major 18
            // gives true for minors 3 to 9 and 11 to 19. Majors 24 and 26 give true, and
            // everything else gives false. For example, 17.2.1 is false, 17.2.2 is true and 18.10
            // is false.
            switch (major)
            {
                case 17:
                    
                    if (minor >= 0 && minor < 10)
                    {
                        if (minor < 2 || (minor == 2 && build <= 1)) return false;
                        return true;
                    }
                    else if (minor >= 10 && minor < 20)
                    {
                        return false;
                    }
                    else if (minor >= 20 && minor < 30)
                    {
                        return true;
                    }
                    break;
                case 18:
                    if (minor >= 0 && minor < 10)
                    {
                        if (minor >= 3) return true;
                    }
                    else if (minor >= 10 && minor < 20)
                    {
                        if (minor >= 11) return true;
                    }
                    break;
                case 20:
                    return false;
                case 24:
                    return true;
                case 26:
                    return true;
                default:
                    return false;
            }

            // Reached through the breaks, when the minor number falls outside every range checked
            // for major 17 or 18.
            return false;

        }

        private static Rectangle GetPixelReducedAreaOld(ScanResolution imageSize, Rect rectangle)
        {
            if (rectangle.IsEmpty)
                return Rectangle.Empty;
            // The int cast truncates toward zero, so an edge at 12.9 pixels becomes 12.
            int x = (int)(imageSize.Width * rectangle.Left);
            int y = (int)(imageSize.Height * rectangle.Top);
            int x2 = (int)(imageSize.Width * rectangle.Right);
            int y2 = (int)(imageSize.Height * rectangle.Bottom);
            // Width and height come from the difference of the converted edges rather than from
            // scaling the rectangle's own size.
            return new Rectangle(x, y, x2 - x, y2 - y);
        }
        private static Rectangle GetPixelReducedAreaNew(ScanResolution imageSize, Rect rectangle)
        {
            if (rectangle.IsEmpty)
                return Rectangle.Empty;
            // Half values round up here: a width of 100 and a Left of 0.125 give 12.5, which
            // becomes 13. The old converter gives 12, and Math.Round's default midpoint rule would
            // also give 12.
            var x = (int)Math.Round(imageSize.Width * rectangle.Left, MidpointRounding.AwayFromZero);
            var y = (int)Math.Round(imageSize.Height * rectangle.Top, MidpointRounding.AwayFromZero);
            var x2 = (int)Math.Round(imageSize.Width * rectangle.Right, MidpointRounding.AwayFromZero);
            var y2 = (int)Math.Round(imageSize.Height * rectangle.Bottom, MidpointRounding.AwayFromZero);
            return new Rectangle(x, y, x2 - x, y2 - y);
        }
        /// <summary>
        /// Converts reduced area from Rect coordinates to Rectangle in pixels. Returns empty rectangle if Rect is empty.
        /// </summary>
        /// <param name="imageSize">Size of the image (according to used server version) where pixel area is to be calculated</param>
        /// <param name="rectangle">Reduced area specified in Rect coordinates</param>
        public static Rectangle GetPixelReducedArea(ScanResolution imageSize, Rect rectangle)
        {
            // The choice is remade on each call, so the same inputs can map to different pixels if
            // the server version changes.
            if (NewRoundingIsUsed())
            {
                return GetPixelReducedAreaNew(imageSize, rectangle);
            }
            else
            {
                return GetPixelReducedAreaOld(imageSize, rectangle);
            }
        }
    }
}
