using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Setting DoRescan has no effect when IsAvailable is false.
  /// </summary>
  public interface IRedoDCMImage : IIsAvailable
  {
    /// <summary>
    /// Indicates whether to show the rescan command in PGT. Setting this value does nothing when <see cref="IsAvailable"/> is false.
    /// </summary>
    bool DoRescan { get; set; }
  }
}
