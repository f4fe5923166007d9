// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a patterning application, known by its name.
using Rendario.Applications.SAL.Patterning;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A patterning application, known by its name.
    /// </summary>
    public class SimulatedPatterningApplication : IPatterningApplication
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicationName">The unique name of the application.</param>
        public SimulatedPatterningApplication(string applicationName)
        {
            ApplicationName = applicationName;
        }

        /// <summary>
        /// Gets the unique name of the application.
        /// </summary>
        public string ApplicationName { get; }

        // Members not simulated: they do nothing and return default values.
        double IPatterningApplication.CorrectionFactor { get => default; set { } }
        string IPatterningApplication.GasType { get => default; }
    }
}
