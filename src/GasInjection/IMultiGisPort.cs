/*
 * Extends IGisPort for a port that serves several gases. GasSlots maps slot numbers to strings,
 * and temperatures, target temperatures, uptimes and physical presence are reported in
 * string-keyed maps. Heater switching and temperature checks take a gas name. Open(string)
 * overloads the inherited parameterless Open with a gas application string.
 */
namespace Rendario.Applications.SAL.GasInjection
{
  using System.Collections.Generic;

  using Rendario.Applications.SAL.SharedDataTypes;
  using Rendario.Common.Quantities;

  public interface IMultiGisPort : IGisPort
  {
    IDictionary<int, string> GasSlots { get; }

    [GetNonTargetObjectProperty]
    IDictionary<string, Temperature> Temperatures { get; }

    [GetNonTargetObjectProperty]
    IDictionary<string, Temperature> TargetTemperatures { get; }

    IGasDutyCycles GasDutyCycles { get; }

    [GetNonTargetObjectProperty]
    IDictionary<string, double> Uptimes { get; }

    [GetNonTargetObjectProperty]
    IDictionary<string, bool> PhysicallyPresent { get; }

    [GetNonTargetObjectProperty]
    IList<string> GasNames { get; }

    void TurnHeaterOn(string gasName);

    void TurnHeaterOff(string gasName);

    Temperature GetTemperatureForGas(string gasName);

    bool IsTemperatureOfSelectedGasAtSetPoint(string gasName);

    void Open(string gasApplication);
  }
}
