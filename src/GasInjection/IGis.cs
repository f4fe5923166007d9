namespace Rendario.Applications.SAL.GasInjection
{
  using System.Collections.Generic;

  using Rendario.Applications.SAL.Infrastructure;
  using Rendario.Applications.SAL.SharedDataTypes;

  /// <summary>
  /// Ports and the port lookups are declared with GetXYZInterfaceMethod, and Ports sets
  /// AlwaysRefreshTarget to true and ReturnNullOnException to false.
  /// </summary>
  public interface IGis
  {
    [GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
    IList<IGisPort> Ports { get; }

    [GetXYZInterfaceMethod(true, false)]
    IGisPort GetPortByGasType(string gasType);

    [GetXYZInterfaceMethod(true, false)]
    IGisPort GetPortByName(string portName);

    /// <summary>
    /// Retracts every needle in a single call.
    /// </summary>
    void RetractAllNeedles();

    IGisPurgeAll PurgeAll { get; }

    IPurgeWaitInterval PurgeWaitInterval { get; }

    bool IsMultiGisAvailable { get; } // determines whether each gas port is unique (single Gis) or all ports have access to the same gas

    bool IsMultiUnitMultiGisAvailable { get; } // determines whether multiple Multi-GIS units are available

    /// <summary>
    /// Read as a plain settings value.
    /// </summary>
    [GetNonTargetObjectProperty]
    GasInjectionSettings GasInjectionSettings { get; }
  }
}
