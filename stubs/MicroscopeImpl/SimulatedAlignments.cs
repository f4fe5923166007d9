// Simulated stand-in for the microscope, which is a device and is not rebuilt here: alignments: none of their subsystems is simulated.
using Rendario.Applications.SAL.Alignments;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Alignments: none of their subsystems is simulated, so each answers null.
    /// </summary>
    public class SimulatedAlignments : IAlignments
    {
        /// <summary>Null: not simulated.</summary>
        public IMagnificationCalibrationAlignment MagnificationCalibrationAlignment => null;

        /// <summary>Null: not simulated.</summary>
        public IIonOpticsAlignments IonOpticsAlignments => null;

        /// <summary>Null: not simulated.</summary>
        public IElectronOpticsAlignment ElectronOpticsAlignment => null;

        /// <summary>Null: not simulated.</summary>
        public IOptionsAlignments OptionsAlignments => null;

        /// <summary>Null: not simulated.</summary>
        public ICutEdgeCalibration CutEdgeCalibration => null;

        /// <summary>Null: not simulated.</summary>
        public IVacuumAlignments VacuumAlignments => null;

        /// <summary>Null: not simulated.</summary>
        public IImagingAlignments ImagingAlignment => null;

        /// <summary>Null: not simulated.</summary>
        public IMagCalCorrectionsTable MagCalCorrectionsTable => null;

        /// <summary>Null: not simulated.</summary>
        public IPositioningAlignments PositioningAlignments => null;

        /// <summary>Null: not simulated.</summary>
        public IExchangeAlignments ExchangeAlignments => null;
    }
}
