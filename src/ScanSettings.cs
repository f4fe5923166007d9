using System;
using System.Drawing;
using System.Windows;
using Rendario.Applications.SAL.Imaging;
using Rendario.Applications.SAL.Remote;
using Rendario.Common.Quantities;
using Newtonsoft.Json;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Settings of an image scan.
    /// </summary>
    [Serializable()]
    public class ScanSettings : ICloneable
    {
        private Time dwellTime;
        private ScanResolution scanResolution;
        private ScanMode scanMode;
        private bool externalScanSyncEnabled;
        /// <summary>
        /// Rect.Empty means no reduced area, so ReducedAreaInPixels returns Rectangle.Empty.
        /// </summary>
        private Rect reducedArea = Rect.Empty;
        private FilterType filter = FilterType.FilterTypeAverage;
        private int colorDepth = 8;
        private int numberOfFrames = 1;
        private int lineIntegration = 1;
        private int scanInterlacing = 1;

        /// <summary>
        /// Creates scan settings from a width and a height.
        /// </summary>
        public ScanSettings(int width, int height, int colorDepth, Time dwell)
            : this(new ScanResolution(width, height), colorDepth, dwell)
        {
        }

        /// <summary>
        /// Creates scan settings from a resolution.
        /// </summary>
        public ScanSettings(ScanResolution scanResolution, int colorDepth, Time dwell)
        {
            this.scanResolution = scanResolution;
            dwellTime = dwell;
            this.colorDepth = colorDepth;
        }

        /// <summary>
        /// Creates empty scan settings.
        /// </summary>
        public ScanSettings()
        {
            // Dwell time stays null and colour depth keeps its initializer value of 8.
            scanResolution = default(ScanResolution);
        }

        public ScanMode ScanMode
        {
            get { return scanMode; }
            set { scanMode = value; }
        }

        public Time DwellTime
        {
            get { return dwellTime; }
            set { dwellTime = value; }
        }

        public FilterType Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public int ColorDepth
        {
            get { return colorDepth; }
            set { colorDepth = value; }
        }

        public bool ExternalScanSyncEnabled
        {
            get { return externalScanSyncEnabled; }
            set { externalScanSyncEnabled = value; }
        }

        public ScanResolution ScanResolution
        {
            get { return scanResolution; }
            set { scanResolution = value; }
        }

        /// <summary>
        /// Gets or sets the number of frames; it must be at least 1.
        /// </summary>
        public int NumberOfFrames
        {
            get { return numberOfFrames; }
            set
            {
                // Rejects zero and negative values; note that the message is passed as the
                // parameter name.
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException("Number of frames should be >=1");
                }

                numberOfFrames = value;
            }
        }

        /// <summary>
        /// Gets or sets the reduced area, relative to the full field.
        /// </summary>
        [JsonConverter(typeof(NetCoreToNet45GeometricTypeConverter))]
        public Rect ReducedArea
        {
            get { return reducedArea; }
            set { reducedArea = value; }
        }

        /// <summary>
        /// Gets the reduced area in pixels of the scan resolution.
        /// </summary>
        public Rectangle ReducedAreaInPixels
        {
            get
            {
                if (reducedArea.IsEmpty)
                {
                    return Rectangle.Empty;
                }

                // Edges are rounded inward, start by ceiling and end by floor, so the pixel
                // rectangle fits within the fractional area. For example, width 1024 with left 0.1
                // and width 0.5 gives left 103 and width 511 (right edge 614.4 becomes 614).
                int left = (int)Math.Ceiling(scanResolution.Width * reducedArea.Left);
                int top = (int)Math.Ceiling(scanResolution.Height * reducedArea.Top);
                int width = (int)Math.Floor(scanResolution.Width * reducedArea.Right) - left;
                int height = (int)Math.Floor(scanResolution.Height * reducedArea.Bottom) - top;
                return new Rectangle(left, top, width, height);
            }
        }

        public int LineIntegration
        {
            get { return lineIntegration; }
            set { lineIntegration = value; }
        }

        public int ScanInterlacing
        {
            get { return scanInterlacing; }
            set { scanInterlacing = value; }
        }

        /// <summary>
        /// Creates a copy of these settings.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new ScanSettings(ScanResolution, ColorDepth, DwellTime)
            {
                ExternalScanSyncEnabled = ExternalScanSyncEnabled,
                NumberOfFrames = NumberOfFrames,
                ReducedArea = ReducedArea,
                ScanMode = ScanMode,
                Filter = Filter,
                ScanInterlacing = ScanInterlacing,
                LineIntegration = LineIntegration
            };
        }
    }
}
