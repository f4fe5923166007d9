// Simulated stand-in for the microscope, which is a device and is not rebuilt here: patterning: only the installed patterning applications.
using Rendario.Applications.SAL.Patterning;
using Rendario.Common.Metadata;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Patterning: only the installed patterning applications.
    /// </summary>
    public class SimulatedPatterning : IPatterning
    {
        /// <summary>
        /// Gets the patterning applications installed on the microscope.
        /// </summary>
        public IList<IPatterningApplication> PatterningApplications { get; } = new List<IPatterningApplication> { new SimulatedPatterningApplication("Si"), new SimulatedPatterningApplication("Pt dep"), new SimulatedPatterningApplication("C dep") };

        // Members no job reaches.
        IPatterningEngine IPatterning.PatterningEngine { get => default; }
        IPatternFactory IPatterning.PatternFactory { get => default; }
        IChargeControl IPatterning.ChargeControl { get => default; }
        IPatternSettings IPatterning.PatternSettings { get => default; }
        IISPI IPatterning.ISPI { get => default; }
        IGasNeedlePosition IPatterning.GasNeedlePosition { get => default; }
        IPatterningEngine IPatterning.GetPatterningEngineByIndex(int index) => default;
        IPatternList IPatterning.CreatePatternList() => default;
        IList<IPatterningApplication> IPatterning.GetApplicablePatterningApplications(PatternShapeType patternShapeType, BeamType beamType) => default;
        IPatterningApplication IPatterning.GetPatterningApplicationByName(string applicationName) => default;
        Dictionary<string, double> IPatterning.SetApplicationFileDepoRate(string applicationName, double correctionFactor) => default;
        double IPatterning.GetApplicationFileDepoRate(string applicationName) => default;
    }
}
