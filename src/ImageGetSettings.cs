using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using Rendario.Applications.SAL.Imaging;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Represents settings which should be used when getting an image from the LM.
    /// </summary>
    public struct ImageGetSettings
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="validation">Validation level.</param>
        /// <param name="framecount">Framecount used to calculate the image.</param>
        /// <param name="timeout">Timeout in seconds to calculate the image.</param>
        public ImageGetSettings(GetImageValidation validation, int framecount, Time timeout)
            : this()
        {
            // Bits and ReducedArea keep their defaults here: Bits stays null and ReducedArea stays
            // Rectangle.Empty.
            this.Validation = validation;
            this.Framecount = framecount;
            this.Timeout = timeout;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="validation">Validation level.</param>
        /// <param name="framecount">Framecount used to calculate the image.</param>
        /// <param name="timeout">Timeout in seconds to calculate the image.</param>
        /// <param name="bits">The bit depth which should be used for the image.</param>
        public ImageGetSettings(GetImageValidation validation, int framecount, Time timeout, int bits)
            : this(validation, framecount, timeout, bits, Rectangle.Empty)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="validation">Validation level.</param>
        /// <param name="framecount">Framecount used to calculate the image.</param>
        /// <param name="timeout">Timeout in seconds to calculate the image.</param>
        /// <param name="bits">The bit depth which should be used for the image.</param>
        public ImageGetSettings(GetImageValidation validation, int framecount, Time timeout, int bits,
            Rectangle reducedArea)
            : this()
        {
            // Because this is a struct, the default constructor leaves Validation, Framecount and
            // Timeout at their zero or null defaults, and Bits null.
            this.Validation = validation;
            this.Framecount = framecount;
            this.Timeout = timeout;
            // Rectangle.Empty is passed by the four-argument overload with bits, so an empty
            // rectangle stands for no reduced area.
            this.ReducedArea = reducedArea;
            // Bits is nullable, so a value set here can be told apart from "not given", which
            // stays null.
            this.Bits = bits;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="validation">Validation level.</param>
        /// <param name="framecount">Framecount used to calculate the image.</param>
        /// <param name="timeout">Timeout in seconds to calculate the image.</param>
        public ImageGetSettings(GetImageValidation validation, int framecount, Time timeout,
            Rectangle reducedArea)
            : this()
        {
            // Bits is not set here and stays null, so the bit depth is left unspecified.
            this.Validation = validation;
            this.Framecount = framecount;
            this.Timeout = timeout;
            this.ReducedArea = reducedArea;
        }

        /// <summary>
        /// Gets or sets the validation level used for the image.
        /// </summary>
        public GetImageValidation Validation { get; set; }

        /// <summary>
        /// Gets or sets the framecount to be used when calculating the image.
        /// </summary>
        public int Framecount { get; set; }

        /// <summary>
        /// Gets or sets the timeout for calculating the image.
        /// </summary>
        public Time Timeout { get; set; }

        /// <summary>
        /// Gets or sets the bit depth to be used for the caculated image.
        /// </summary>
        public int? Bits { get; set; }

		/// <summary>
		/// Gets or sets the reduced area to be used for the caculated image.
		/// </summary>
		public Rectangle ReducedArea { get; set; }
	}
}
