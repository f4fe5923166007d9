/*
 * Holds the used ion beam current type; also inherits IIsAvailable.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning
{
  public interface IPatternSettings : IIsAvailable
  {
    UsedBeamCurrentType UsedIonBeamCurrentType { get; set; }
  }
}
