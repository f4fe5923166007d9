using System;

namespace Rendario.Applications.SAL
{

    /// <summary>
    /// STEM detector specific parameters.
    /// STEM is a vectorized detector (provides 4 & 5 segments independent signals)
    /// </summary>
    [Serializable]
    public class DetectorSTEM : Detector
    {
        /// <summary>
        /// Starts empty rather than null. The format is not checked.
        /// </summary>
        private string segments = string.Empty;

        public DetectorSTEM()
        {
            DetType = DetectorType.STEM;
            Name = "STEM";
        }

        /// <summary>
        /// A plain string with no parsing applied.
        /// </summary>
        public string Segments { get => segments; set => segments = value; }
    }

}
