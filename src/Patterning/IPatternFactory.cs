using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Factory for every milling and deposition shape. Each shape method is marked with
  /// GetXYZInterfaceMethod(true, false), and its patterningApplication argument is marked
  /// TargetParameter, so the returned pattern is bound to that application. Overloads that take a
  /// rotation treat the angle as clockwise. Overloads without a rotation leave the shape unrotated.
  /// The ByCenterPoint variants place the shape by its center, so a 10 by 4 size centered at (0,0)
  /// spans x from -5 to 5 and y from -2 to 2. The plain variants anchor the same size at its top
  /// left corner instead. CreateStream takes no beam or application, so beam type and points must
  /// be set on the returned stream before it is used. Bitmap patterns scale milling by pixel
  /// brightness, with white milling fully and black not at all. Call IsPatternTypeSupported before
  /// relying on polygon cross section, spot mill or endpoint detection behaviour.
  /// </summary>
  public interface IPatternFactory
  {
    /// <summary>Creates a circle with the specified parameters.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The center location.</param>
    /// <param name="outerDiameter">The outer diameter.</param>
    /// <param name="innerDiameter">The inner diameter.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The circle.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternCircle CreateCircle(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication,
      Point<Length> centerLocation, Length outerDiameter, Length innerDiameter, Length depth);

    /// <summary>Creates a rectangle located at the specified position, with the specified size and depth.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the rectangle.</param>
    /// <param name="size">The width and height of the rectangle.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The rectangle.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRectangle CreateRectangle(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      Point<Length> topLeft, Size<Length> size, Length depth);

    /// <summary>Creates a rotated rectangle located at the specified position, with the specified size, depth and rotation.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the rectangle.</param>
    /// <param name="size">The width and height of the rectangle.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The rectangle.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRectangle CreateRectangle(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      Point<Length> topLeft, Size<Length> size, Length depth, Angle rotation);

    /// <summary>Creates a rectangle located at the position defined by its center with the specified size and depth.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The coordinate of the center of the rectangle.</param>
    /// <param name="size">The width and height of the rectangle.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The rectangle.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRectangle CreateRectangleByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size,
      Length depth);

    /// <summary>Creates a rotated rectangle located at the position defined by its center with the specified size, depth and rotation.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The coordinate of the center of the rectangle.</param>
    /// <param name="size">The width and height of the rectangle.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The rectangle.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRectangle CreateRectangleByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size,
      Length depth, Angle rotation);

    /// <summary>
    /// Creates a regular cross section located at the specified position, with the specified size and depth.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the regular cross section.</param>
    /// <param name="size">The width and height of the regular cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The regular cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRegularCrossSection CreateRegularCrossSection(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size,
      Length depth);

    /// <summary>
    /// Creates a rotated regular cross section located at the specified position, with the specified size, depth and rotation.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the regular cross section.</param>
    /// <param name="size">The width and height of the regular cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The regular cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRegularCrossSection CreateRegularCrossSection(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size,
      Length depth, Angle rotation);

    /// <summary>
    /// Creates a regular cross section located at the position defined by its center with the specified size and depth.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The coordinate of the center of the regular cross section.</param>
    /// <param name="size">The width and height of the regular cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The regular cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRegularCrossSection CreateRegularCrossSectionByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size,
      Length depth);

    /// <summary>
    /// Creates a rotated regular cross section located at the position defined by its center with the specified size, depth and rotation.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The coordinate of the center of the regular cross section.</param>
    /// <param name="size">The width and height of the regular cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The regular cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternRegularCrossSection CreateRegularCrossSectionByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size,
      Length depth, Angle rotation);

    /// <summary>
    /// Creates a cleaning cross section located at the specified position, with the specified size and depth.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the cleaning cross section.</param>
    /// <param name="size">The width and height of the cleaning cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The cleaning cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternCleaningCrossSection CreateCleaningCrossSection(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size,
      Length depth);

    /// <summary>
    /// Creates a rotated cleaning cross section located at the specified position, with the specified size, depth and rotation.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the cleaning cross section.</param>
    /// <param name="size">The width and height of the cleaning cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The cleaning cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternCleaningCrossSection CreateCleaningCrossSection(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size,
      Length depth, Angle rotation);

    /// <summary>
    /// Creates a cleaning cross section located at the position defined by its center with the specified size and depth.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The coordinate of the center of the cleaning cross section.</param>
    /// <param name="size">The width and height of the cleaning cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The cleaning cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternCleaningCrossSection CreateCleaningCrossSectionByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size,
      Length depth);

    /// <summary>
    /// Creates a rotated cleaning cross section located at the position defined by its center with the specified size, depth and rotation.
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="centerLocation">The coordinate of the center of the cleaning cross section.</param>
    /// <param name="size">The width and height of the cleaning cross section.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The cleaning cross section.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternCleaningCrossSection CreateCleaningCrossSectionByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size,
      Length depth, Angle rotation);

    /// <summary>Creates a line.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="startPosition">The start position.</param>
    /// <param name="endPosition">The end position.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The line.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternLine CreateLine(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      Point<Length> startPosition, Point<Length> endPosition, Length depth);

    /// <summary>Creates a pattern polygon, based on the specified points and depth.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="points">The vertex points.</param>
    /// <param name="depth">The depth.</param>
    /// <returns>The polygon.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternPolygon CreatePolygon(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      IList<Point<Length>> points, Length depth);

    /// <summary>Creates a pattern polygon, based on the specified points and depth.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="points">The vertex points.</param>
    /// <param name="depth">The depth.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The polygon.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternPolygon CreatePolygon(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      IList<Point<Length>> points, Length depth, Angle rotation);

    /// <summary>Creates an empty stream pattern</summary>
    /// <returns>The stream pattern</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternStream CreateStream();

    /// <summary>Creates a stream file pattern.</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="filename">The filename.</param>
    /// <param name="position">The position.</param>
    /// <param name="rotation">The rotation.</param>
    /// <returns>The stream file.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternStreamFile CreateStreamFile(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      string filename, Point<Length> position, Angle rotation);

    /// <summary>Creates a bitmap pattern which mills between white (fully) and black (not at all).</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="filename">The filename of the bitmap image.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the pattern area.</param>
    /// <param name="size">The width and height of the pattern area.</param>
    /// <returns>The bitmap pattern.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternBitmap CreateBitmap(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      string filename, Point<Length> topLeft, Size<Length> size);

    /// <summary>Creates a bitmap pattern which mills between white (fully) and black (not at all).</summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="filename">The filename of the bitmap image.</param>
    /// <param name="topLeft">The coordinates of the top left corner of the pattern area.</param>
    /// <param name="size">The width and height of the pattern area.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The bitmap pattern.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternBitmap CreateBitmap(BeamType beamType, [TargetParameter] IPatterningApplication patterningApplication,
      string filename, Point<Length> topLeft, Size<Length> size, Angle rotation);

    /// <summary>
    /// Creates a bitmap pattern at the position defined by its center and milling between white (fully) and black (not at all).
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="filename">The filename of the bitmap image.</param>
    /// <param name="centerLocation">The coordinate of the center of the pattern area.</param>
    /// <param name="size">The width and height of the pattern area.</param>
    /// <returns>The bitmap pattern.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternBitmap CreateBitmapByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, string filename, Point<Length> centerLocation,
      Size<Length> size);

    /// <summary>
    /// Creates a bitmap pattern at the position defined by its center and milling between white (fully) and black (not at all).
    /// </summary>
    /// <param name="beamType">The type of the beam.</param>
    /// <param name="patterningApplication">The patterning application.</param>
    /// <param name="filename">The filename of the bitmap image.</param>
    /// <param name="centerLocation">The coordinate of the center of the pattern area.</param>
    /// <param name="size">The width and height of the pattern area.</param>
    /// <param name="rotation">The rotation angle (clockwise).</param>
    /// <returns>The bitmap pattern.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternBitmap CreateBitmapByCenterPoint(BeamType beamType,
      [TargetParameter] IPatterningApplication patterningApplication, string filename, Point<Length> centerLocation,
      Size<Length> size, Angle rotation);

    /// <summary>
    /// Returns true if the specified pattern type is supported.
    /// </summary>
    /// <param name="patternType">The pattern type.</param>
    /// <returns>True if supported.</returns>
    bool IsPatternTypeSupported(SupportedPatternType patternType);
  }
}
