using System;

using Rendario.Applications.SAL;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Every setting below is nullable and starts as null, and null means the value is left
    /// unchanged on the instrument.
    /// </summary>
    [Serializable]
    public class DetectorTLD : Detector
    {
        /// <summary>
        /// The base constructor runs first, so the type and name set here replace whatever it
        /// assigned.
        /// </summary>
        public DetectorTLD() : base()
        {
            this.DetType = DetectorType.TLD;
            this.Name = "TLD";
        }

        /// <summary>
        /// Null leaves the current filter choice as it is.
        /// </summary>
        private bool? enableCustomFilter = null;
        /// <summary>
        /// Represents whether the TLD should use a custom fiter or not.
        /// </summary>
        public bool? EnableCustomFilter { get => this.enableCustomFilter; set => this.enableCustomFilter = value; }
        /// <summary>
        /// Represents the dwell time of the TLD. If the value is null it will not be changed.
        /// The value defines a tripple with 
        /// 1) the dwelll time of the time averaging filter, 
        /// 2) the range filter and the depending avaraging filters and 
        /// 3) the histogram filter.
        /// </summary>
        private double? filterDwellTime = null;
        /// <summary>
        /// Represents the dwell time of the TLD. If the value is null it will not be changed.
        /// The value defines a triple with the dwelll time of the
        /// 1) the dwelll time of the time averaging filter, 
        /// 2) the range filter and the depending avaraging filters and 
        /// 3) the histogram filter.
        /// </summary>
        public double? FilterDwellTime { get => this.filterDwellTime; set => this.filterDwellTime = value; }
        /// <summary>
        /// Null leaves the current voltage as it is; no range is checked here.
        /// </summary>
        private double? suctionTubeVoltage = null;
        /// <summary>
        /// Represents the suction tube voltage of the TLD detector.
        /// </summary>
        public double? SuctionTubeVoltage { get => this.suctionTubeVoltage; set => this.suctionTubeVoltage = value; }
        /// <summary>
        /// Represents the settings of the ion mirror of the TLD detector.
        /// </summary>
        private double? mirror = null;
        /// <summary>
        /// Represents the settings of the ion mirror of the TLD detector.
        /// </summary>
        public double? Mirror { get => this.mirror; set => this.mirror = value; }
        /// <summary>
        /// Represents wether the secondary electrons should be filtered or not.
        /// This settings will translated into the correct settings by means of the specified native image type.
        /// </summary>
        public bool? EnableSEFiltering { get; set; } = null;
        /// <summary>
        /// Represents the minimal energy of the selected secondary electrons.
        /// This settings will translated into the correct settings by means of the specified native image type.
        /// </summary>
        public double? MinimalEnergy { get; set; } = null;
        /// <summary>
        /// Represents the maximal energy of the selected secondary electrons.
        /// This settings will translated into the correct settings by means of the specified native image type.
        /// </summary>
        public double? MaximalEnergy { get; set; } = null;

    }

    /// <summary>
    /// A detector named VCD that reports the SingleBSD detector type, so code that switches on
    /// DetType treats it as that type.
    /// </summary>
    [Serializable]
    public class DetectorVCD : Detector
    {
        public DetectorVCD() : base()
        {
            // Callers that pick a detector by DetType find this one under SingleBSD and not under
            // a VCD-specific value.
            this.DetType = DetectorType.SingleBSD;
            this.Name = "VCD";
        }
    }
}
