// Simulated stand-in for the microscope, which is a device and is not rebuilt here: patterning: the installed patterning applications, a pattern factory, pattern lists and a patterning engine.
using Rendario.Applications.SAL.Patterning;
using Rendario.Common.Metadata;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Patterning: the installed patterning applications, a pattern factory, pattern lists and a patterning engine.
    /// </summary>
    public class SimulatedPatterning : IPatterning
    {
        /// <summary>
        /// Gets the patterning applications installed on the microscope.
        /// </summary>
        public IList<IPatterningApplication> PatterningApplications { get; } = new List<IPatterningApplication> { new SimulatedPatterningApplication("Si"), new SimulatedPatterningApplication("Pt dep"), new SimulatedPatterningApplication("C dep") };

        /// <summary>
        /// Gets the patterning engine, which keeps the added patterns by ID.
        /// </summary>
        public IPatterningEngine PatterningEngine { get; } = new SimulatedPatterningEngine();

        /// <summary>
        /// Gets the pattern factory.
        /// </summary>
        public IPatternFactory PatternFactory { get; } = new SimulatedPatternFactory();

        /// <summary>
        /// Creates an empty pattern list.
        /// </summary>
        public IPatternList CreatePatternList() => new SimulatedPatternList();

        /// <summary>
        /// Gets the installed patterning applications: each applies to every shape and beam.
        /// </summary>
        public IList<IPatterningApplication> GetApplicablePatterningApplications(PatternShapeType patternShapeType, BeamType beamType) => PatterningApplications;

        /// <summary>
        /// Gets the installed patterning application with the given name, or null when none has it.
        /// </summary>
        public IPatterningApplication GetPatterningApplicationByName(string applicationName) => PatterningApplications.FirstOrDefault(application => application.ApplicationName == applicationName);

        // Members not simulated: they do nothing and return default values.
        IChargeControl IPatterning.ChargeControl { get => default; }
        IPatternSettings IPatterning.PatternSettings { get => default; }
        IISPI IPatterning.ISPI { get => default; }
        IGasNeedlePosition IPatterning.GasNeedlePosition { get => default; }
        IPatterningEngine IPatterning.GetPatterningEngineByIndex(int index) => default;
        Dictionary<string, double> IPatterning.SetApplicationFileDepoRate(string applicationName, double correctionFactor) => default;
        double IPatterning.GetApplicationFileDepoRate(string applicationName) => default;
    }
}
