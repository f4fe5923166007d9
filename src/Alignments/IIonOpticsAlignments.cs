/*
 * Exposes ion-optics alignment settings as read-only getters, one sub-interface for each setting.
 * They cover aperture positions and mechanisms, beam shift and stigmator corrections, V1 and V2
 * offset and total values, and quad steering. Suppressor and source tip settings and the ion
 * magnification calibration group are included as well.
 */
using Rendario.Common.Quantities;
using System;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IIonOpticsAlignments
    {
        IIonBeamApertureOffsetPosition IonBeamApertureOffsetPosition { get; }
        IIonBeamAperturePosition IonBeamAperturePosition { get; }
        /// <summary>
        /// These have the same move and read signatures as IIonApertureMechanism and are offered
        /// directly beside the two mechanism getters below. This interface does not say which
        /// mechanism they act on.
        /// </summary>
        void MoveApertureToPosition(Length xPos, Length yPos);
        Point<Length> GetCurrentAperturePosition();
        /// <summary>
        /// The Bda and Baa mechanisms share one interface, so both accept the same calls and report
        /// their own limits.
        /// </summary>
        IIonApertureMechanism IonBdaApertureMechanism { get; }
        IIonApertureMechanism IonBaaApertureMechanism { get; }
        IMagnificationFilterIndex MagnificationFilterIndex { get; }
        IIonBeamBeamShiftXCorrection IonBeamBeamShiftXCorrection { get; }
        IIonBeamBeamShiftYCorrection IonBeamBeamShiftYCorrection { get; }
        IIonBeamStigmatorCorrectionFibi StigmatorCorrectionFibi { get; }
        IIonBeamStigmatorXCorrection StigmatorXCorrection { get; }
        [Obsolete("This is the incorrect interface type. use StigmatorXCorrection instead.")]
        IIonBeamStigmatorYCorrection IonBeamStigmatorXCorrection { get; }
        IIonBeamStigmatorYCorrection StigmatorYCorrection { get; }
        [Obsolete("This is the incorrect interface type. use StigmatorYCorrection instead.")]
        IIonBeamStigmatorXCorrection IonBeamStigmatorYCorrection { get; }
        IIonBeamV1_Offset IonBeamV1_Offset { get; }
        IIonBeamV1_Total IonBeamV1_Total { get; }
        IIonBeamV2_Offset IonBeamV2_Offset { get; }
        IIonBeamV2_Total IonBeamV2_Total { get; }
        IIonBeamSourceTipOffset SourceTipOffset { get; }
        IIonBeamBeamShiftAlignReference BeamShiftAlignReference { get; }
        IVSuppressorAlign VSuppressorAlign { get; }
        IV2SupCorr V2SupCorr { get; }
        IV2FibAlignFibi V2FibAlignFibi { get; }
        IIonBeamQuadSteeringX IonBeamQuadSteeringX { get; }
        IIonBeamQuadSteeringY IonBeamQuadSteeringY { get; }
        IMagCalIonAlignment MagCalAlignment { get; }
    }
}
