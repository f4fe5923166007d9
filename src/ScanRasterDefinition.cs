using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Defines the scan raster: its width, offset and resolution.
    /// </summary>
    [Serializable()]
    public struct ScanRasterDefinition : ICloneable
    {
        private double scanWidth;
        private double scanOffsetX;
        private double scanOffsetY;
        private ScanResolution resolution;

        /// <summary>
        /// Creates a new scan raster definition.
        /// </summary>
        public ScanRasterDefinition(double scanWidth, double scanOffsetX, double scanOffsetY, int imageWidth, int imageHeight, int imageDepth)
        {
            // Clearing this lets the constructor assign fields before all of them are set.
            this = default(ScanRasterDefinition);
            this.scanWidth = scanWidth;
            this.scanOffsetX = scanOffsetX;
            this.scanOffsetY = scanOffsetY;
            resolution = new ScanResolution(imageWidth, imageHeight, imageDepth);
        }

        /// <summary>
        /// Creates a new scan raster definition from a resolution.
        /// </summary>
        public ScanRasterDefinition(ScanResolution scanResolution, double scanWidth, double scanOffsetX, double scanOffsetY)
        {
            this = default(ScanRasterDefinition);
            this.scanWidth = scanWidth;
            this.scanOffsetX = scanOffsetX;
            this.scanOffsetY = scanOffsetY;
            resolution = scanResolution;
        }

        public ScanResolution Resolution
        {
            get { return resolution; }
            set { resolution = value; }
        }

        public double ScanWidth
        {
            get { return scanWidth; }
            set { scanWidth = value; }
        }

        public double ScanOffsetX
        {
            get { return scanOffsetX; }
            set { scanOffsetX = value; }
        }

        public double ScanOffsetY
        {
            get { return scanOffsetY; }
            set { scanOffsetY = value; }
        }

        /// <summary>
        /// Returns a string that represents this object.
        /// </summary>
        /// <returns>The string representation of this object.</returns>
        public override string ToString()
        {
            return string.Format("{0} : {1}", nameof(ScanWidth), ScanWidth)
                + string.Format("{0} : {1}", nameof(ScanOffsetX), ScanOffsetX)
                + string.Format("{0} : {1}", nameof(ScanOffsetY), ScanOffsetY)
                + string.Format("{0} : {1}", "Width", Resolution.Width)
                + string.Format("{0} : {1}", "Height", Resolution.Height)
                + string.Format("{0} : {1}", "Depth", Resolution.Depth);
        }

        /// <summary>
        /// Creates a copy of this definition.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            // ScanResolution is a struct, so the field is copied by value anyway; the Clone call
            // only duplicates the same values.
            return new ScanRasterDefinition((ScanResolution)resolution.Clone(), scanWidth, scanOffsetX, scanOffsetY);
        }
    }
}
