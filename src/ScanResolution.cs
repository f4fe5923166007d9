/*
 * A pixel width and height with an optional depth, plus named preset sizes. Depth zero means no
 * depth: the two-argument constructor leaves it zero, and ToString then omits it. Clone builds an
 * equal copy through the three-argument constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The resolution of a scan in pixels, optionally with a depth.
    /// </summary>
    [Serializable()]
    public struct ScanResolution : ICloneable
    {
        /// <summary>
        /// NULL is zero by zero, with the same field values as default(ScanResolution). Every
        /// preset here is built without depth, so its depth is 0.
        /// </summary>
        public static readonly ScanResolution NULL = new ScanResolution(0, 0);
        public static readonly ScanResolution Preset_128x111 = new ScanResolution(128, 111);
        public static readonly ScanResolution Preset_256x221 = new ScanResolution(256, 221);
        public static readonly ScanResolution Preset_512x442 = new ScanResolution(512, 442);
        public static readonly ScanResolution Preset_1024x884 = new ScanResolution(1024, 884);
        public static readonly ScanResolution Preset_2048x1768 = new ScanResolution(2048, 1768);
        public static readonly ScanResolution Preset_3584x3094 = new ScanResolution(3584, 3094);
        public static readonly ScanResolution Preset_4096x3536 = new ScanResolution(4096, 3536);
        public static readonly ScanResolution Preset_8192x7072 = new ScanResolution(8192, 7072);
        public static readonly ScanResolution Preset_12288x10608 = new ScanResolution(12288, 10608);
        public static readonly ScanResolution Preset_192x128 = new ScanResolution(192, 128);
        public static readonly ScanResolution Preset_384x256 = new ScanResolution(384, 256);
        public static readonly ScanResolution Preset_768x512 = new ScanResolution(768, 512);
        public static readonly ScanResolution Preset_1536x1024 = new ScanResolution(1536, 1024);
        public static readonly ScanResolution Preset_3072x2048 = new ScanResolution(3072, 2048);
        public static readonly ScanResolution Preset_6144x4096 = new ScanResolution(6144, 4096);

        private int width;
        private int height;

        /// <summary>
        /// OptionalField lets binary deserialization accept data that lacks this field, which then
        /// stays 0.
        /// </summary>
        [OptionalField]
        private int depth;

        /// <summary>
        /// Creates a new resolution without depth.
        /// </summary>
        public ScanResolution(int width, int height)
        {
            // Assigning default zeroes every field first, so depth starts at 0 and the struct is
            // fully assigned before single fields are set.
            this = default(ScanResolution);
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Creates a new resolution with depth.
        /// </summary>
        public ScanResolution(int width, int height, int depth)
            : this(width, height)
        {
            // The chained constructor has already set width and height.
            this.depth = depth;
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Depth
        {
            get { return depth; }
            set { depth = value; }
        }

        /// <summary>
        /// Returns a string that represents this object.
        /// </summary>
        /// <returns>The string representation of this object.</returns>
        public override string ToString()
        {
            // Depth 0 counts as unset, so 512 by 442 prints as "512 x 442", while depth 8 gives
            // "512 x 442 x 8".
            if (depth != 0)
            {
                return string.Format("{0} x {1} x {2}", width, height, depth);
            }

            return string.Format("{0} x {1}", width, height);
        }

        /// <summary>
        /// Creates a copy of this resolution.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            // All three fields are copied, so depth survives the copy.
            return new ScanResolution(width, height, depth);
        }
    }
}
