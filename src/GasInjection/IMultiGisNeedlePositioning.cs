/*
 * Moves a multi-GIS needle to named positions and saves the current position under a name.
 * PositionNames lists the names accepted by InsertToPosition, MoveToNozzlePosition and
 * SaveNeedlePosition. The current coordinates can be read or set in three forms: Raw, IBeam and
 * EBeam.
 */
namespace Rendario.Applications.SAL.GasInjection
{
  using System.Collections.Generic;

  using Rendario.Applications.SAL.SharedDataTypes;

  public interface IMultiGisNeedlePositioning : IIsAvailable
  {
    [GetNonTargetObjectProperty]
    List<string> PositionNames { get; }

    [GetNonTargetObjectProperty]
    string PositionName { get; }

    void InsertToPosition(string positionName);

    MultiGisNeedleCoordinates NeedlePositionCoordinatesRaw { get; set; }

    MultiGisNeedleCoordinates NeedlePositionCoordinatesIBeam { get; set; }

    MultiGisNeedleCoordinates NeedlePositionCoordinatesEBeam { get; set; }

    void SaveNeedlePosition(string positionName);

    void MoveToNozzlePosition(string positionName);
  }
}
