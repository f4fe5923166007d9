/*
 * Checks how geometry crosses between the System.Windows Point, Size and Rect of this side and the
 * PointDouble, SizeDouble and RectDouble of a .NET Core peer. A request built with a peer type
 * must be read here as the matching System.Windows value. JSON is read through
 * NetCoreToNet45GeometricTypeConverter, and RectDouble properties are written in the
 * System.Windows text form.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Newtonsoft.Json;
using Rendario.Applications.SAL.Imaging;
using Rendario.Applications.SAL.Remote;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Geometric values between the System.Windows types of this side and the plain double types
    /// of a .NET Core peer.
    /// </summary>
    public class GeometricTypesTests
    {
        /// <summary>
        /// Values a .NET Core peer sends, with the System.Windows value each stands for.
        /// </summary>
        public static IEnumerable<object[]> PeerGeometry()
        {
            yield return new object[] { new PointDouble { X = 1.5, Y = 2 }, new System.Windows.Point(1.5, 2) };
            yield return new object[] { new SizeDouble { Width = 3, Height = 4 }, new Size(3, 4) };
            // A width and height of -1 is the form in which an empty size or rectangle arrives,
            // and it must become Size.Empty or Rect.Empty.
            yield return new object[] { new SizeDouble { Width = -1, Height = -1 }, Size.Empty };
            yield return new object[] { new RectDouble { X = 0.1, Y = 0.2, Width = 0.5, Height = 0.25 }, new Rect(0.1, 0.2, 0.5, 0.25) };
            yield return new object[] { new RectDouble { Width = -1, Height = -1 }, Rect.Empty };
        }

        [Theory]
        [MemberData(nameof(PeerGeometry))]
        public void ParameterOfAPeerGeometricTypeIsReadAsTheSystemWindowsType(object sent, object expected)
        {
            // The System.Windows value's own Equals(Point), Equals(Size) or Equals(Rect) takes the parameter read on this side.
            MethodRequest request = RequestCreator.CreateMethodRequest(nameof(Equals)).Inspect_AndAddParameter(sent.GetType(), sent);

            // A true return from Equals means the sent value arrived here as an equal
            // System.Windows value.
            MethodResponse response = new RequestProcessor(false).ProcessTargetRequest(request, new TypeDescription(expected));

            Assert.Equal(true, response.GetMethodReturnFromResponse());
        }

        [Fact]
        public void ConverterReadsSystemWindowsGeometryWrittenAsTextOrAsObject()
        {
            var converter = new NetCoreToNet45GeometricTypeConverter();

            // No converter is passed here, so DriftCorrectionSettings is expected to read
            // RegionOfInterest by itself from either the object form or the comma text. IsEmpty
            // set to true gives Rect.Empty even with zero fields.
            Assert.Equal(new Rect(1, 2, 3, 4), JsonConvert.DeserializeObject<DriftCorrectionSettings>("{\"RegionOfInterest\":{\"X\":1,\"Y\":2,\"Width\":3,\"Height\":4,\"IsEmpty\":false}}").RegionOfInterest);
            Assert.Equal(Rect.Empty, JsonConvert.DeserializeObject<DriftCorrectionSettings>("{\"RegionOfInterest\":{\"X\":0,\"Y\":0,\"Width\":0,\"Height\":0,\"IsEmpty\":true}}").RegionOfInterest);
            Assert.Equal(new Rect(1, 2, 3, 4), JsonConvert.DeserializeObject<DriftCorrectionSettings>("{\"RegionOfInterest\":\"1,2,3,4\"}").RegionOfInterest);
            // Bare Point and Size values need the converter passed in.
            Assert.Equal(new System.Windows.Point(1.5, 2), JsonConvert.DeserializeObject<System.Windows.Point>("{\"X\":1.5,\"Y\":2}", converter));
            Assert.Equal(new Size(3, 4), JsonConvert.DeserializeObject<Size>("{\"Width\":3,\"Height\":4,\"IsEmpty\":false}", converter));
            Assert.Equal(Size.Empty, JsonConvert.DeserializeObject<Size>("{\"Width\":0,\"Height\":0,\"IsEmpty\":true}", converter));
            // The converter handles only the System.Windows types, not the peer types.
            Assert.False(converter.CanConvert(typeof(RectDouble)));
        }

        /// <summary>
        /// Rectangles of a .NET Core peer, with the JSON written for a property holding each.
        /// </summary>
        public static IEnumerable<object[]> PeerRectangles()
        {
            // A RectDouble is written the way a System.Windows Rect prints: four comma-separated
            // numbers, or Empty for the -1 marker.
            yield return new object[] { new RectDouble { X = 1, Y = 2, Width = 3, Height = 4 }, "{\"NewValue\":\"1,2,3,4\"}" };
            yield return new object[] { new RectDouble { Width = -1, Height = -1 }, "{\"NewValue\":\"Empty\"}" };
        }

        [Theory]
        [MemberData(nameof(PeerRectangles))]
        public void ConverterWritesRectDoublePropertiesAsSystemWindowsText(RectDouble area, string expected)
        {
            var text = new StringWriter();

            // WriteJson is handed the event args, whose NewValue property holds the rectangle.
            new NetCoreToNet45GeometricTypeConverter().WriteJson(new JsonTextWriter(text), new ScanAreaPositionChangedEventArgs(area), JsonSerializer.CreateDefault());

            Assert.Equal(expected, text.ToString());
        }
    }
}
