/*
 * Exercises the scan settings types: converting a fractional reduced area to pixels, guarding the
 * frame count, and cloning.
 */
using System;
using System.Drawing;
using System.Windows;
using Rendario.Applications.SAL.Imaging;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class ScanSettingsTests
    {
        [Fact]
        public void ReducedAreaScanSettingsGiveTheAreaInWholePixelsInsideTheFraction()
        {
            // Edges move inward to whole pixels. Left is 0.1 x 1024 = 102.4, going up to 103, and
            // top is 0.2 x 884 = 176.8, going up to 177. Right is 0.6 x 1024 = 614.4, going down
            // to 614, and bottom is 0.45 x 884 = 397.8, going down to 397. That gives width 614 -
            // 103 = 511 and height 397 - 177 = 220.
            var settings = new ReducedAreaScanSettings(1024, 884, 8, new Time(1e-6), new Rect(0.1, 0.2, 0.5, 0.25));

            Assert.Equal(ScanMode.ReducedArea, settings.ScanMode);
            Assert.Equal(new Rectangle(103, 177, 511, 220), settings.ReducedAreaInPixels);
            // Settings built without a reduced area report an empty pixel rectangle.
            Assert.Equal(Rectangle.Empty, new ScanSettings(1024, 884, 8, new Time(1e-6)).ReducedAreaInPixels);
        }

        [Fact]
        public void FewerThanOneFrameIsRefusedAndTheCountIsKept()
        {
            var settings = new ScanSettings(512, 442, 8, new Time(1e-6)) { NumberOfFrames = 4 };

            // The rejected value must leave the earlier count of 4 in place.
            Assert.Throws<ArgumentOutOfRangeException>(() => settings.NumberOfFrames = 0);
            Assert.Equal(4, settings.NumberOfFrames);
        }

        [Fact]
        public void CloneCopiesTheScanIntoANewObject()
        {
            var settings = new ScanSettings(new ScanResolution(768, 512, 16), 16, new Time(2e-7))
            {
                ExternalScanSyncEnabled = true,
                NumberOfFrames = 3,
                ReducedArea = new Rect(0.25, 0.5, 0.5, 0.5),
                ScanMode = ScanMode.ReducedArea,
                Filter = FilterType.FilterTypeIntegrate,
                ScanInterlacing = 2,
                LineIntegration = 5
            };

            var clone = (ScanSettings)settings.Clone();
            // Changing the clone's frame count must leave the original at 3, so Clone has to
            // return a separate object.
            clone.NumberOfFrames = 1;

            Assert.Equal(3, settings.NumberOfFrames);
            // The expected resolution is a fresh instance, so this relies on ScanResolution
            // comparing by value.
            Assert.Equal(new ScanResolution(768, 512, 16), clone.ScanResolution);
            Assert.True(clone.ExternalScanSyncEnabled);
            Assert.Equal(16, clone.ColorDepth);
            Assert.Equal(2e-7, clone.DwellTime.Value);
            Assert.Equal(settings.ReducedArea, clone.ReducedArea);
            Assert.Equal(ScanMode.ReducedArea, clone.ScanMode);
            Assert.Equal(FilterType.FilterTypeIntegrate, clone.Filter);
            Assert.Equal(2, clone.ScanInterlacing);
            Assert.Equal(5, clone.LineIntegration);
        }
    }
}
