/*
 * Cap probe control. It gives the stage tilt range the probe needs, offsets, the type id and move
 * enablement, and commands to move to the train position and to switch close-working-distance mode
 * on or off.
 */
using System.Xml.Serialization;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    public interface ICapProbePositioning : IIsAvailable, IControllable
    {
        Angle CapProbeRequiredStageTiltMinRange { get; }
        Angle CapProbeRequiredStageTiltMaxRange { get; }
        ICapProbeMovesEnabled MovesEnabled { get; }
        ICapProbeCapProbeOffsetX CapProbeOffsetX { get; }
        ICapProbeCapProbeOffsetY CapProbeOffsetY { get; }
        void MoveToTrain();
        ICapProbeTypeID CapProbeTypeID { get; }
        void ActivateCloseWDMode();
        void DeactivateCloseWDMode();
        /// <summary>
        /// Reports the state that ActivateCloseWDMode and DeactivateCloseWDMode change.
        /// </summary>
        ICloseWDModeIsActive CloseWDModeIsActive { get; }
    }
}
