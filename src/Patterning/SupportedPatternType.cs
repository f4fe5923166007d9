namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Describes the pattern shapes supported by an IPatterningApplication
  /// </summary>
  public enum SupportedPatternType
  {
    /// <summary>
    /// Capabilities that can be queried through IPatternFactory.IsPatternTypeSupported.
    /// </summary>
    PolygonCrossSection,
    SpotMill,
    EndpointDetection
  }
}
