namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Exposes the engine's direct control interface.
  /// </summary>
  public interface IPatterningEngineDirectControl
  {
    /// <summary>
    /// Access to direct control patterning engine.
    /// </summary>
    IDirectControl DirectControl { get; }
  }
}
