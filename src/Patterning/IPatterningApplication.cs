using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Patterning application, identified on the server by its unique ApplicationName.
  /// CorrectionFactor can be both read and written.
  /// </summary>
  public interface IPatterningApplication
  {
    /// <summary>Gets the name of the patterning application.</summary>
    /// <value>The name of the patterning application.</value>
    [UniqueIdentifierOnServer]
    string ApplicationName { get; }

    /// <summary>Gets the correction factor.</summary>
    /// <value>The correction factor.</value>
    double CorrectionFactor { get; set; }

    /// <summary>Gets the gas type.</summary>
    /// <value>The type of the gas.</value>
    [GetNonTargetObjectProperty]
    string GasType { get; }
  }
}
