using System.Xml.Serialization;
using Rendario.Applications.SAL.Imaging;
using Rendario.Common;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Correction table for the Dynamic Correction (DC) powersupply
    /// </summary>
    public class DCSCorrectionTable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DCSCorrectionTable()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="table">table to create a new table from</param>
        public DCSCorrectionTable(DCSCorrectionTable table)
        {
            // The arrays are shared with the source table, not copied, so changing an element in
            // one table changes it in the other.
            XCorrections = table.XCorrections;
            YCorrections = table.YCorrections;
            XCorrectionPeriods = table.XCorrectionPeriods;
            YCorrectionPeriods = table.YCorrectionPeriods;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xCorrections">Corrections for the X-Deflection</param>
        /// <param name="yCorrections">Corrections for the Y-Deflection</param>
        /// <param name="xCorrectionPeriods">Periods for the dynamic Correction in x-direction</param>
        /// <param name="yCorrectionPeriods">Periods for the dynamic Correction in y-direction</param>
        public DCSCorrectionTable(double[] xCorrections,
            double[] yCorrections,
            double[] xCorrectionPeriods,
            double[] yCorrectionPeriods)
        {
            // The arrays are stored as given, with no length check between corrections and periods
            // and no null check.
            XCorrections = xCorrections;
            YCorrections = yCorrections;
            XCorrectionPeriods = xCorrectionPeriods;
            YCorrectionPeriods = yCorrectionPeriods;
        }

        /// <summary>
        /// Corrections for the X-Deflection
        /// </summary>
        public double[] XCorrections { get; set; }

        /// <summary>
        /// Corrections for the Y-Deflection
        /// </summary>
        public double[] YCorrections { get; set; }

        /// <summary>
        /// Periods for the dynamic Correction in x-direction
        /// </summary>
        public double[] XCorrectionPeriods { get; set; }

        /// <summary>
        /// Periods for the dynamic Correction in y-direction
        /// </summary>
        public double[] YCorrectionPeriods { get; set; }
    }
}
