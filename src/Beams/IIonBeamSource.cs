/*
 * Extends IBeamSource with ion source heating, lifetime and state read-outs, and disruption
 * reporting. Heating can be started normally or forced, and each path has its own availability
 * flag. Disruption data can be fetched as the most recent event or as the last event of a given
 * type, and new disruptions arrive through the SourceDisruptionAlert event.
 */
namespace Rendario.Applications.SAL.Beams
{
    using System;

    using Rendario.Applications.SAL.SharedDataTypes;

    public interface IIonBeamSource : IBeamSource
    {
        bool IsAutomaticHeatingAvailable { get; }

        bool HeatAlertEnabled { get; }

        bool ForceHeatingAvailable { get; }

        /// <summary>
        /// HeatAlertEnabled has only a getter, so this method is the one way to change it.
        /// </summary>
        void SetHeatAlertEnabled(bool enabled);

        bool IsSourceHeatingRequired { get; }

        void HeatIonSource();

        void ForceHeatIonSource();

        IonSourceState IonSourceState { get; }

        IExpectedLifeTimeLeft ExpectedLifeTimeLeft { get; }

        ILensC2Voltage LensC2Voltage { get; }

        ILensC1Voltage LensC1Voltage { get; }

        IIonBeamSourceAutoStartup AutoStartup { get; }

        IOperatingTimeSinceLastHeat OperatingTimeSinceLastHeat { get; }

        /// <summary>
        /// A plain double rather than a quantity type, so the unit is not carried by the type.
        /// </summary>
        double TimeRemainingBeforeHeat { get; }

        IPlasmaGas PlasmaGas { get; }

        bool IsSourceDisruptionAvailable { get; }

        /// <summary>
        /// This and the typed lookup below return the same FibSourceDisruptionData shape, which the
        /// alert event can prompt a caller to fetch.
        /// </summary>
        FibSourceDisruptionData GetMostRecentDisruptionEventData();

        FibSourceDisruptionData GetLastFibSourceDisruptionDataByType(FibSourceDisruptionType disruptionType);

        event EventHandler<SourceDisruptionAlertEventArgs> SourceDisruptionAlert;
    }
}
