using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Entry point to patterning. GetPatterningEngineByIndex throws ArgumentOutOfRangeException when
  /// the index is below 0 or at or above the engine count, so three engines allow index 0 to 2.
  /// PatterningApplications does not refresh its target on each access and does not return null
  /// when the call fails. SetApplicationFileDepoRate takes a correction where -1 forbids milling
  /// entirely and values above -1 scale the milling rate. GetApplicationFileDepoRate returns 0 for
  /// an unknown application name. ISPI is null when that service is not installed.
  /// </summary>
  public interface IPatterning
  {
    /// <summary>Gets the patterning engine.</summary>
    /// <value>The patterning engine.</value>
    IPatterningEngine PatterningEngine { get; }

    /// <summary>Gets the patterning engine by index.</summary>
    /// <param name="index">The enabled index.</param>
    /// <returns>The patterning engine.</returns>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    /// The index is out of range, i.e. less than 0 or greater than or
    /// equal to the number of engines.</exception>
    [GetXYZInterfaceMethod]
    IPatterningEngine GetPatterningEngineByIndex(int index);
    
    /// <summary>Gets the pattern factory.</summary>
    /// <value>The pattern factory.</value>
    IPatternFactory PatternFactory { get; }

    /// <summary>Creates an empty pattern list to be used in the patterning process.</summary>
    /// <returns>The pattern list.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternList CreatePatternList();

    /// <summary>Gets the available patterning applications.</summary>
    /// <value>The patterning applications.</value>
    [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
    IList<IPatterningApplication> PatterningApplications { get; }

    /// <summary>Gets the applicable patterning applications for the given pattern shape type.</summary>
    /// <param name="patternShapeType">The pattern shape type.</param>
    /// <param name="beamType">The type of the beam</param>
    /// <returns>The patterning applications.</returns>
    [GetXYZInterfaceMethod]
    IList<IPatterningApplication> GetApplicablePatterningApplications(PatternShapeType patternShapeType, BeamType beamType);

    /// <summary>Gets the patterning application by name.</summary>
    /// <param name="applicationName">The name of the patterning application.</param>
    /// <returns>The patterning application.</returns>
    [GetXYZInterfaceMethod]
    IPatterningApplication GetPatterningApplicationByName(string applicationName);

    /// <summary>Gets the beam blank control interface.</summary>
    /// <value>The blanker.</value>
    IChargeControl ChargeControl { get; }

    /// <summary>
    /// Executes the specified correction factor. All corrections should start from 0.
    /// Specific corrections are then summed and the total correction factor is compared against the limit: 
    /// from -1 (no milling allowed whatsoever) and larger than -1 (direct milling rate will be lowered by a factor of this correction).
    /// </summary>
    Dictionary<string, double> SetApplicationFileDepoRate(string applicationName, double correctionFactor);
    /// <summary>
    /// Gets the application file depo rate.
    /// </summary>
    /// <param name="applicationName">Name of the application.</param>
    /// <returns>The FDR of the application if it exists, else 0</returns>
    double GetApplicationFileDepoRate(string applicationName);

    /// <summary>
    /// Gets the pattern settings interface which gives access to the
    /// <see cref="UsedBeamCurrentType"/> and other settings.
    /// </summary>
    IPatternSettings PatternSettings { get; }

    /// <summary>
    /// Gets the iSPI service. If this service is not available (not installed), this property will return null.
    /// </summary>
    IISPI ISPI { get; }
    /// <summary>
    /// Gets the gas needle position.
    /// </summary>
    IGasNeedlePosition GasNeedlePosition { get; }
  }
}
