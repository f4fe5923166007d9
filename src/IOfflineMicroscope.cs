using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Interface to an offline microscope.
    /// </summary>
    public interface IOfflineMicroscope
    {
        /// <summary>
        /// Loads the configuration of the microscope to activate this microscope.
        /// </summary>
        /// <param name="configurationFileName">Full path of the offline configuration file.</param>
        void LoadOfflineConfiguration(string configurationFileName);
    }
}
