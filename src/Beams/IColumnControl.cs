/*
 * Sets beam current and high voltage together in one call, with availability reported through
 * IIsAvailable.
 */
namespace Rendario.Applications.SAL.Beams
{
    using Common.Quantities;

    public interface IColumnControl
      : IIsAvailable
    {
        void SetBeamCurrentIndexAndHighVoltage(Current beamCurrent, Voltage highVoltage);
    }
}
