using System;

namespace Rendario.Applications.SAL.SharedDataTypes
{
    /// <summary>
    /// Represents CrossoverScanResolution using width, height, and depth.
    /// </summary>
    [Serializable]
    public struct CrossoverScanResolution : ICloneable
    {
        private int width;
        private int height;
        private int depth;

        /// <summary>
        /// Instantiates a new CrossoverScanResolution structure based on width, height and depth.
        /// </summary>
        public CrossoverScanResolution(int width, int height, int depth) : this()
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        /// <summary>
        /// Image width.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Image height.
        /// </summary>
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Image depth.
        /// </summary>
        public int Depth
        {
            get { return depth; }
            set { depth = value; }
        }

        /// <summary>
        /// Returns a string representation of CrossoverScanResolution.
        /// </summary>
        /// <returns>Scan resolution in the format 'width' x 'height' x 'depth'</returns>
        public override string ToString() => $"{width} x {height} X {depth}";

        #region ICloneable members

        /// <summary>
        /// Create a copy of this CrossoverScanResolution structure.
        /// </summary>
        public object Clone() => new CrossoverScanResolution(width, height, depth);

        #endregion
    }
}
