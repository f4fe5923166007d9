using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Signal type.
    /// </summary>
    [Serializable]
    public enum EndpointDetectionSignalType
    {
        /// <summary>
        /// Intensity signal.
        /// </summary>
        Intensity,

        /// <summary>
        /// Specimen current signal.
        /// </summary>
        SpecimenCurrent,
    }
}
