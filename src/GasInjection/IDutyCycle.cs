/*
 * Gets or sets one duty cycle as a Percent, with availability reported through IIsAvailable.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using Rendario.Common.Quantities;

    public interface IDutyCycle
      : IIsAvailable
    {
        [GetNonTargetObjectProperty]
        Percent Value { get; set; }
    }
}
