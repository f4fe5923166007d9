/*
 * Checks how ReducedAreaHelper turns a fractional scan area into whole pixels, and that the
 * instrument's reported server version decides whether the edges are rounded or truncated. Both
 * tests use one area whose left edge falls between pixels, so the two methods give different
 * rectangles.
 */
extern alias MicroscopeImpl;

using System;
using System.Drawing;
using System.Windows;
using Xunit;
using SimulatedInstrumentInfo = MicroscopeImpl::Rendario.Applications.SAL.Microscope.SimulatedInstrumentInfo;

namespace Rendario.Applications.SAL.Tests.Values
{
    [Collection(MicroscopeCollection.Name)]
    public class ReducedAreaHelperTests : FreshMicroscope
    {
        private static readonly ScanResolution Resolution = new ScanResolution(1000, 1000);
        /// <summary>
        /// At 1000 x 1000 the left edge is 100.6 px, which is 101 when rounded and 100 when
        /// truncated. The top edge is 200.4 px, which is 200 either way. Width and height stay 500
        /// and 300.
        /// </summary>
        private static readonly Rect Area = new Rect(0.1006, 0.2004, 0.5, 0.3);
        private static readonly Rectangle Rounded = new Rectangle(101, 200, 500, 300);
        private static readonly Rectangle Truncated = new Rectangle(100, 200, 500, 300);

        [Fact]
        public void TheConnectedServerRoundsTheAreaToWholePixels()
        {
            // With the simulated instrument left as it is, the helper rounds. An empty Rect maps
            // to an empty Rectangle.
            Assert.Equal(Rounded, ReducedAreaHelper.GetPixelReducedArea(Resolution, Area));
            Assert.Equal(Rectangle.Empty, ReducedAreaHelper.GetPixelReducedArea(Resolution, Rect.Empty));
        }

        /// <summary>
        /// The outcome does not follow version order: 17.25.0 and 24.1.0 round, while 18.10.0 and
        /// 21.0.0 truncate, so each row pins one version.
        /// </summary>
        [Theory]
        [InlineData(17, 2, 1, false)]
        [InlineData(17, 2, 2, true)]
        [InlineData(17, 12, 0, false)]
        [InlineData(17, 25, 0, true)]
        [InlineData(18, 3, 0, true)]
        [InlineData(18, 10, 0, false)]
        [InlineData(24, 1, 0, true)]
        [InlineData(21, 0, 0, false)]
        public void TheServerVersionChoosesRoundingOrTruncation(int major, int minor, int build, bool rounds)
        {
            // The cast relies on the microscope under test exposing a simulated instrument whose
            // ServerVersion can be written.
            var info = (SimulatedInstrumentInfo)Microscope.GetMicroscopeInterface().InstrumentServices.InstrumentInfo;
            info.ServerVersion = new Version(major, minor, build);

            Assert.Equal(rounds ? Rounded : Truncated, ReducedAreaHelper.GetPixelReducedArea(Resolution, Area));
        }
    }
}
