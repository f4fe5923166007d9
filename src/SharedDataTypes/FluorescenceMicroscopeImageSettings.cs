using System;

namespace Rendario.Applications.SAL.SharedDataTypes
{
    /// <summary>
    /// Represents type for settings of scanned image.
    /// </summary>
    [Serializable]
    public readonly struct FluorescenceMicroscopeImageSettings : ICloneable
    {
        /// <summary>
        /// Creates a new scanned image settings.
        /// </summary>
        /// <param name="width">Image resolution width.</param>
        /// <param name="height">Image resolution height.</param>
        /// <param name="depth">Image color depth.</param>
        public FluorescenceMicroscopeImageSettings(int width, int height, FluorescenceMicroscopeBitsPerPixel depth)
        {
            Width = width;
            Height = height;
            Depth = depth;
        }
        
        /// <summary>
        /// Creates a new scanned image settings.
        /// </summary>
        /// <param name="width">Image resolution width.</param>
        /// <param name="height">Image resolution height.</param>
        /// <param name="depth">Image color depth.</param>
        public FluorescenceMicroscopeImageSettings(int width, int height, int depth)
        {
            Width = width;
            Height = height;
            // Accepts only 12 or 16. Anything else throws ArgumentOutOfRangeException.
            Depth = FromRealBits(depth);
        }



        /// <summary>
        /// Image resolution width.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Image resolution height.
        /// </summary>
        public int Height { get; }

        /// <summary>
        /// Image color depth.
        /// </summary>
        public FluorescenceMicroscopeBitsPerPixel Depth { get; }

        /// <summary>
        /// Image color depth , which should be applied on a client side
        /// </summary>
        public int DepthInRealBits => ToRealBits(Depth);

        /// <summary>
        /// Converts ordinary bits count to client's enumerated FluorescenceMicroscopeBitsPerPixel value
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static FluorescenceMicroscopeBitsPerPixel FromRealBits(int bits)
        {
            // Both 16 and 12 map to _12, and ToRealBits maps _12 back to 16. A round trip of 12
            // therefore gives 16.
            switch (bits)
            {
                case 16:
                    return FluorescenceMicroscopeBitsPerPixel._12;
                case 12:
                    return FluorescenceMicroscopeBitsPerPixel._12;
                default:
                    throw new ArgumentOutOfRangeException(nameof(bits), bits, $"Bit depth {bits} is not supported. Supported value is 16 (with 12 valid bits)");
            }
        }

        /// <summary>
        /// Converts a client's bits per pixel value into the real number per pixel
        /// </summary>
        /// <param name="bits"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static int ToRealBits(FluorescenceMicroscopeBitsPerPixel bits) => bits switch
        {
            FluorescenceMicroscopeBitsPerPixel._12 => 16,

            _ => throw new ArgumentOutOfRangeException(nameof(bits), bits, null)
        };

        /// <summary>
        /// Returns settings as a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString() => $"{Width} x {Height} x {DepthInRealBits}";

        /// <summary>
        /// Create a copy of this FluorescenceMicroscopeImageSettings structure.
        /// </summary>
        public object Clone() => new FluorescenceMicroscopeImageSettings(Width, Height, Depth);
    }
}
