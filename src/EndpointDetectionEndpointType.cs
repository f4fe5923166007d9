using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Endpoint type (peak or trough).
    /// </summary>
    [Serializable]
    public enum EndpointDetectionEndpointType
    {
        /// <summary>
        /// Peak.
        /// </summary>
        Peak,

        /// <summary>
        /// Trough.
        /// </summary>
        Trough,
    }
}
