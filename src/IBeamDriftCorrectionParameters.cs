using System.Xml.Serialization;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// TimeOffset is read separately from the two axis parameter sets.
    /// </summary>
    public interface IBeamDriftCorrectionParameters
    {
        [GetNonTargetObjectProperty]
        Time TimeOffset { get; }

        DcmDriftCorrectionParametersSingleAxis XParams { get; }

        DcmDriftCorrectionParametersSingleAxis YParams { get; }

        /// <summary>
        /// Sets the DCS parameters in x- and y-direction.
        /// </summary>
        /// <param name="timeOffset">Time offset for additional corrections in ms</param>
        /// <param name="valueX">Structure of the parameters for the first test voltage in x-direction</param>
        /// <param name="valueY">Structure of the parameters for the first test voltage in y-direction</param>
        void SetXYParams(Time timeOffset, DcmDriftCorrectionParametersSingleAxis valueX, DcmDriftCorrectionParametersSingleAxis valueY);
    }
}
