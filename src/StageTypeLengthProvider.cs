using Rendario.Common.Quantities;
using Rendario.Common.Types;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides the stage width for known stage types.
    /// </summary>
    public static class StageTypeLengthProvider
    {
        /// <summary>
        /// Returns the stage width for the given stage type, or <see langword="null"/> if the type is unknown.
        /// </summary>
        /// <param name="stageType">The stage type name.</param>
        /// <returns>The stage width.</returns>
        public static Length GetStageWidthFromStageType(string stageType)
        {
            // The match is exact and case-sensitive, so a different spelling or spacing returns
            // null.
            switch (stageType)
            {
                case "CompustageMk2_110T_Holder90Deg":
                    // Widths are in millimetres; this holder type gives 10 mm, much smaller than
                    // the square stages below.
                    return new Length(10d, SIPrefix.Milli);

                case "50 x 50":
                case "50 x 50 manual tilt":
                    return new Length(50d, SIPrefix.Milli);

                case "100 x 100":
                case "100 x 100 piezo flip":
                case "100 x 100 piezo":
                case "UHR":
                case "UHR_Flip1":
                case "UHR_Flip2a":
                case "UHR_Flip3":
                    return new Length(100d, SIPrefix.Milli);

                case "110 x 110":
                    return new Length(110d, SIPrefix.Milli);

                case "150 x 150":
                case "150 x 150 piezo":
                case "6inch":
                    return new Length(150d, SIPrefix.Milli);

                case "12inch Mk1":
                case "12inch no tilt":
                case "300mm7axis":
                case "offline stage":
                    return new Length(300d, SIPrefix.Milli);

                default:
                    // Callers must handle null for unknown stage types.
                    return null;
            }
        }
    }
}
