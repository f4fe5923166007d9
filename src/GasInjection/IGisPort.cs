/*
 * Represents one gas injection port. It has its own needle, a valve opened and closed through Open
 * and Close with the result shown in State, and temperature control that can be switched on or off
 * and driven to a set point. Purge settings and advice are each separate objects.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using Rendario.Common.Quantities;

    public interface IGisPort
    {
        IGisNeedle Needle { get; }

        [UniqueIdentifierOnServer]
        string GasType { get; }

        [UniqueIdentifierOnServer]
        string Name { get; }

        void EnableTemperatureControl();

        void DisableTemperatureControl();

        /// <summary>
        /// Pair this with IsTemperatureAtSetPoint to learn when the set point has been reached.
        /// </summary>
        void SetTempatureToSetPoint();

        bool IsTemperatureAtSetPoint { get; }

        void Open();

        void Close();

        GisValveState State { get; }

        [GetNonTargetObjectProperty]
        Temperature Temperature { get; }

        IPurgeDuration PurgeDuration { get; }

        IGisPurge Purge { get; }

        IPurgeRecommendation PurgeRecommendation { get; }

        ITimeBeforePurge TimeBeforePurge { get; }
    }
}
