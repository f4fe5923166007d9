using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Represents a preset configuration for a column containing parameters such as working distance, stage bias,
    /// spot intensity, landing energy, and beam deceleration mode.
    /// </summary>
    /// <remarks>This class is utilized to collectively define presets to set the microscopes' electron and
    /// ion column settings.</remarks>
    public class ColumnPreset
    {
        /// <summary>
        /// Gets or sets the working distance for the optical system.
        /// </summary>
        /// <remarks>The working distance is the physical gap between the front lens of the optical system
        /// and the sample. It is a critical parameter for focusing and determining image clarity. Ensure the value is
        /// set within the operational range of the microscope to avoid unintended behavior.</remarks>
        public Length WorkingDistance { get; set; }

        /// <summary>
        /// Gets or sets the stage bias voltage.
        /// </summary>
        /// <remarks>The stage bias is an electrical potential applied to the stage in scanning electron microscopes.
        /// It influences beam current, landing energy, and working distance. Ensure the value is within the
        /// system-supported range to prevent instability.</remarks>
        public Voltage StageBias { get; set; }

        /// <summary>
        /// Gets or sets the spot size for scanning electron microscopy. The spot can range from 1 to 6, 
        /// with the most intense spot being 1 and the least intense spot at 6.
        /// </summary>
        /// <remarks>The spot size is a critical parameter as it directly influences the resolution and quality of the scanned image.
        /// Smaller spot sizes (e.g., 1) concentrate the probe on a high resolution but lower current region of the sample,
        /// while larger spot sizes (e.g., 6) distributes the beam over a larger area and has a higher current, reducing resolution and quality but by having a higher current
        /// can help with scanning on insulating samples(less charging marks, etc).</remarks>
        public double? Spot { get; set; }

        /// <summary>
        /// Gets or sets the landing energy of the particle beam.
        /// </summary>
        /// <remarks>Landing energy refers to the energy of the primary beam as it reaches the sample
        /// surface. It is a critical parameter for determining the depth of analysis, contrast formation, and
        /// resolution in secondary and backscatter electron imaging, as well as elemental analysis in EDS. Ensure the
        /// value is within the operational range of the instrument to avoid unintended behavior.</remarks>
        public Voltage LandingEnergy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether beam deceleration mode is enabled.
        /// </summary>
        /// <remarks>Beam deceleration mode reduces the energy of the electron beam as it approaches the sample
        /// surface, improving resolution and reducing charging effects on sensitive samples. Enabling this mode may
        /// impact imaging performance or beam stability depending on the sample and microscope configuration.</remarks>
        public bool? BeamDecelerationModeOn { get; set; }
    }
}
