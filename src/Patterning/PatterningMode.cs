using System;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>Specifies the patterning mode.</summary>
  [Serializable]
  public enum PatterningMode
  {
    /// <summary>
    /// Data mode for execution, either Serial or Parallel. The type is Serializable, so renaming
    /// members can break stored values.
    /// </summary>
    Serial,
    Parallel
  }
}
