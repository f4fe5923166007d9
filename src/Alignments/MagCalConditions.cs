using Rendario.Applications.SAL.Imaging;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Rendario.Common.Types;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Defaults are zero voltage, gain range 0, zero rotation and the electron beam, so a new
    /// instance is never left with null quantities.
    /// </summary>
    public class MagCalConditions
    {
        public Rendario.Common.Quantities.Voltage Voltage { get; set; } = new Rendario.Common.Quantities.Voltage(0);

        /// <summary>
        /// Valid for Quanta only, where it is called GainRange
        /// </summary>
        public int GainRange { get; set; } = 0;

        public Rendario.Common.Quantities.Angle ScanRotation { get; set; } = new Rendario.Common.Quantities.Angle(0);

        public Rendario.Common.Metadata.BeamType BeamType { get; set; } = BeamType.Electron;

        public override string ToString()
        {
            // The null-conditional calls print an empty value instead of throwing if Voltage or
            // ScanRotation is set to null.
            return ($"Voltage (kV) {Voltage?.GetValue(SIPrefix.Kilo)}, Gain range {GainRange}, ") +
                ($"ScanRotation (rad) {ScanRotation?.GetValue(AngleUnit.Rad)}, Beam: {BeamType}");
        }

    }


    /// <summary>
    /// This class defines the values in field X &amp; Y correction and field orthogonality of electron beam.
    /// </summary>
    public class MagCalCorrectionValues
    {
        public MagCalCorrectionValues()
        {

        }

        /// <summary>
        /// Angles are reference values and are shared with the source, not cloned.
        /// </summary>
        public MagCalCorrectionValues(MagCalCorrectionValues values)
        {
            XCorrection = values.XCorrection;
            YCorrection = values.YCorrection;
            Orthogonality = values.Orthogonality;
            Rotation = values.Rotation;
        }

        #region Additional Old Properties
        /// <summary>
        /// The rotation of the scans about the y-axis (horizontal).
        /// </summary>
        public Rendario.Common.Quantities.Angle Orthogonality { get; set; }

        /// <summary>
        /// The angle between the x-axis scan direction and the positive x-axis.
        /// </summary>
        public Rendario.Common.Quantities.Angle Rotation { get; set; }
        #endregion

        # region Microscope-specific properties
        /// <summary>
        /// Correction factor for the field in the x (horizontal) direction in a %.   See the TEXT for more details related to specific microscopes.
        /// null if Correction was not found.
        /// </summary>
        public double? XCorrection { get; set; }

        /// <summary>
        /// Corrections factor for the field in the y direction in a %.  See the TEXT for more details on how this alignment affects specific microscopes.
        /// null if Correction was not found.
        /// </summary>
        public double? YCorrection { get; set; }
        #endregion

        public override string ToString()
        {
            // Null corrections or angles print as empty text instead of throwing.
            return ($"XCorrection {XCorrection}, YCorrection {YCorrection}, ") +
                   ($"ScanRotation (rad) {Rotation?.GetValue(AngleUnit.Rad)}, Orthogonality (rad): {Orthogonality?.GetValue(AngleUnit.Rad)}");
        }
    }
}
