using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A structure defining the Beam Mode descriptor.
    /// </summary>
    [Serializable]
    public struct BeamModeDescriptor
    {
        /// <summary>
        /// Every BeamMode that FromBeamMode may receive needs an entry here; any other value throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<BeamMode, string> BeamModeUserStrings = new Dictionary<BeamMode, string>
        {
            {BeamMode.Standard, "Standard"},
            {BeamMode.Analytical, "Analytical (EDX)"},
            {BeamMode.Expert, "Expert"},
            {BeamMode.OptiPlan, "OptiPlan"},
            {BeamMode.OptiTilt, "OptiTilt"},
            {BeamMode.Immersion, "Immersion (UHR)"},
            {BeamMode.Intermediate, "Intermediate"},
            {BeamMode.Cathode, "Cathode"},
            {BeamMode.FibImmersion, "FIB Immersion"},
            {BeamMode.FieldFree, "Field Free (HR)"},
            {BeamMode.FishEye, "Fish Eye"},
            {BeamMode.General, "General"},
            {BeamMode.VolumeScope, "Volumescope"},
            {BeamMode.BSEFiltering, "BSEFiltering"},
            {BeamMode.IMLStandard, "IMLStandard"},
            {BeamMode.xGeneral, "xGeneral"},
            {BeamMode.xProbing, "xProbing"},
            {BeamMode.LargeFoV, "Large FoV" },
            {BeamMode.SingleBeamlet, "SingleBeamlet" },
            {BeamMode.MultiBeamTile, "MultiBeamTile" }
        };

        /// <summary>
        /// Constructs a BeamModeDescriptor instance from the supplied <see cref="BeamMode"/>
        /// value.
        /// </summary>
        /// <param name="mode">The beam mode to study. </param>
        /// <returns>A populated BeamModeDescriptor instance. </returns>
        public static BeamModeDescriptor FromBeamMode(BeamMode mode)
        {
            // UserString comes from the table, so descriptors built here compare equal for the
            // same mode.
            return new BeamModeDescriptor
            {
                BeamMode = mode,
                UserString = BeamModeUserStrings[mode]
            };
        }

        /// <summary>
        /// Gets or sets beam mode as a <see cref="BeamMode"/> value.
        /// </summary>
        public BeamMode BeamMode { get; set; }

        /// <summary>
        /// Gets or sets the beam mode as a string for displaying in UI.
        /// </summary>
        public string UserString { get; set; }

        /// <summary>
        /// To determine whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Compares both mode and UserString, so a descriptor with the same mode but a
            // different string is not equal.
            return (obj is BeamModeDescriptor) && (this == (BeamModeDescriptor)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="System.Object"/>.</returns>
        public override int GetHashCode()
        {
            // Hashes only the mode. This stays consistent with equality, because equal descriptors
            // always share a mode.
            return this.BeamMode.GetHashCode();
        }

        /// <summary>
        /// Operator ==
        /// </summary>
        /// <param name="a">Used identifier a.</param>
        /// <param name="b">Used identifier b.</param>
        /// <returns></returns>
        public static bool operator ==(BeamModeDescriptor a, BeamModeDescriptor b)
        {
            // Ordinal string compare. A default descriptor has a null UserString and equals only
            // another with null.
            return (a.BeamMode == b.BeamMode) && (a.UserString == b.UserString);
        }
        /// <summary>
        /// Operator !=
        /// </summary>
        /// <param name="a">Used identifier a.</param>
        /// <param name="b">Used identifier b.</param>
        /// <returns></returns>
        public static bool operator !=(BeamModeDescriptor a, BeamModeDescriptor b)
        {
            // Defined as the exact negation of ==, so the two operators always agree.
            return !(a == b);
        }
    }
}
