using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Positioning
{
  /// <summary>
  /// If support not available, this interface should be null on the MS proxy.
  /// </summary>
  public interface INotchOrientationReference : IActualValue<Angle>
  {
    /// <summary>
    /// Sets an override value for the Notch Orientation Reference. This will be used instead
    /// of the hardware value until the override is cleared.
    /// </summary>
    /// <param name="overrideValue">The value of the CDB correction to be overridden</param>
    void OverrideNotchOrientationReference(Angle overrideValue);

    /// <summary>
    /// Clear a previously set override value.
    /// </summary>
    void ClearOverriddenNotchOrientationReference();

    /// <summary>
    /// Indicates that the Notch Orientation Reference is overridden with a user set value.
    /// </summary>
    bool IsNotchOrientationReferenceOverridden { get; }
  }
}
