// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a pattern factory that creates lines.
using Rendario.Applications.SAL.Patterning;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A pattern factory that creates lines.
    /// </summary>
    public class SimulatedPatternFactory : IPatternFactory
    {
        /// <summary>
        /// Creates a line that keeps the values it was created with.
        /// </summary>
        public IPatternLine CreateLine(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> startPosition, Point<Length> endPosition, Length depth)
            => new SimulatedPatternLine { BeamType = beamType, PatterningApplication = patterningApplication, StartPosition = startPosition, EndPosition = endPosition, Depth = depth };

        // Members not simulated: they do nothing and return default values.
        IPatternCircle IPatternFactory.CreateCircle(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Length outerDiameter, Length innerDiameter, Length depth) => default;
        IPatternRectangle IPatternFactory.CreateRectangle(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size, Length depth) => default;
        IPatternRectangle IPatternFactory.CreateRectangle(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size, Length depth, Angle rotation) => default;
        IPatternRectangle IPatternFactory.CreateRectangleByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size, Length depth) => default;
        IPatternRectangle IPatternFactory.CreateRectangleByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size, Length depth, Angle rotation) => default;
        IPatternRegularCrossSection IPatternFactory.CreateRegularCrossSection(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size, Length depth) => default;
        IPatternRegularCrossSection IPatternFactory.CreateRegularCrossSection(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size, Length depth, Angle rotation) => default;
        IPatternRegularCrossSection IPatternFactory.CreateRegularCrossSectionByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size, Length depth) => default;
        IPatternRegularCrossSection IPatternFactory.CreateRegularCrossSectionByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size, Length depth, Angle rotation) => default;
        IPatternCleaningCrossSection IPatternFactory.CreateCleaningCrossSection(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size, Length depth) => default;
        IPatternCleaningCrossSection IPatternFactory.CreateCleaningCrossSection(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> topLeft, Size<Length> size, Length depth, Angle rotation) => default;
        IPatternCleaningCrossSection IPatternFactory.CreateCleaningCrossSectionByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size, Length depth) => default;
        IPatternCleaningCrossSection IPatternFactory.CreateCleaningCrossSectionByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, Point<Length> centerLocation, Size<Length> size, Length depth, Angle rotation) => default;
        IPatternPolygon IPatternFactory.CreatePolygon(BeamType beamType, IPatterningApplication patterningApplication, IList<Point<Length>> points, Length depth) => default;
        IPatternPolygon IPatternFactory.CreatePolygon(BeamType beamType, IPatterningApplication patterningApplication, IList<Point<Length>> points, Length depth, Angle rotation) => default;
        IPatternStream IPatternFactory.CreateStream() => default;
        IPatternStreamFile IPatternFactory.CreateStreamFile(BeamType beamType, IPatterningApplication patterningApplication, string filename, Point<Length> position, Angle rotation) => default;
        IPatternBitmap IPatternFactory.CreateBitmap(BeamType beamType, IPatterningApplication patterningApplication, string filename, Point<Length> topLeft, Size<Length> size) => default;
        IPatternBitmap IPatternFactory.CreateBitmap(BeamType beamType, IPatterningApplication patterningApplication, string filename, Point<Length> topLeft, Size<Length> size, Angle rotation) => default;
        IPatternBitmap IPatternFactory.CreateBitmapByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, string filename, Point<Length> centerLocation, Size<Length> size) => default;
        IPatternBitmap IPatternFactory.CreateBitmapByCenterPoint(BeamType beamType, IPatterningApplication patterningApplication, string filename, Point<Length> centerLocation, Size<Length> size, Angle rotation) => default;
        bool IPatternFactory.IsPatternTypeSupported(SupportedPatternType patternType) => default;
    }
}
