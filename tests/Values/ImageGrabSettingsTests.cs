/*
 * Checks the image grab settings and their file and DCM variants. The tests cover how the
 * acquisition time is derived, which parts Clone copies so that the clone can change them without
 * touching the original, and the text that ToString produces. Each test builds its settings
 * through a constructor and then sets more properties before acting on them.
 */
using System;
using System.Drawing;
using System.Windows;
using Rendario.Applications.SAL.Imaging;
using Rendario.Applications.SAL.Patterning;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class ImageGrabSettingsTests
    {
        [Fact]
        public void AcquisitionTimeIsPixelsTimesDwellTimesFramesTimesLineIntegration()
        {
            // The expected time is 1024 × 768 pixels × 100 ns × 2 frames × 3 line integrations,
            // which is about 0.4719 s. Scan interlacing of 2 is not part of the product.
            var settings = new ImageGrabSettings(new ScanResolution(1024, 768), new Time(100e-9), 2) { LineIntegration = 3, ScanInterlacing = 2 };

            // The comparison is rounded to 12 decimal places, so floating-point order of
            // multiplication does not matter.
            Assert.Equal(1024 * 768 * 100e-9 * 2 * 3, settings.GetAcquisitionTime(), 12);
        }

        [Fact]
        public void CloneCopiesTheGrabAndGivesItItsOwnDriftCorrection()
        {
            // The constructor takes the resolution, dwell time, number of frames, DCI strategy,
            // reduced area, drift correction region and stretch-histogram flag. The assertions
            // below read these values back in that order.
            var settings = new ImageGrabSettings(new ScanResolution(512, 442), new Time(1e-6), 4, DciStrategy.None,
                new Rect(0.1, 0.1, 0.5, 0.5), new Rect(0.2, 0.2, 0.1, 0.1), true)
            {
                LineIntegration = 2, ScanInterlacing = 3, ColorDepth = 16, SetActiveBeamInQuad = false, LockSessionWhenAcquiringBigSnapshot = false,
                IncludeMetadata = true, TempAcquiredImagesFolder = "grabs"
            };
            // This is set before cloning, so the clone is expected to carry it.
            settings.RasterDefinitionSettings.ContinuousScan = true;

            var clone = (ImageGrabSettings)settings.Clone();
            // These changes go to the clone only. The next two assertions show that the drift
            // correction and raster definition objects are copied, not shared.
            clone.DriftCorrectionSettings.RegionOfInterest = new Rect(0, 0, 1, 1);
            clone.RasterDefinitionSettings.DriftCorrected = true;

            Assert.Equal(new Rect(0.2, 0.2, 0.1, 0.1), settings.DriftCorrectionSettings.RegionOfInterest);
            Assert.False(settings.RasterDefinitionSettings.DriftCorrected);
            Assert.True(clone.RasterDefinitionSettings.ContinuousScan);
            // The tuple comparison checks three cloned values in a single assertion.
            Assert.Equal((DciStrategy.None, true, "grabs"), (clone.DciStrategy, clone.IncludeMetadata, clone.TempAcquiredImagesFolder));
            Assert.Equal(new ScanResolution(512, 442), clone.ScanResolution);
            Assert.Equal(1e-6, clone.DwellTime.Value);
            Assert.Equal(new[] { 4, 2, 3, 16 }, new[] { clone.NumberOfFrames, clone.LineIntegration, clone.ScanInterlacing, clone.ColorDepth });
            Assert.Equal(new Rect(0.1, 0.1, 0.5, 0.5), clone.ReducedAreaRegion);
            Assert.True(clone.StretchHistogram);
            Assert.False(clone.SetActiveBeamInQuad);
            Assert.False(clone.LockSessionWhenAcquiringBigSnapshot);
        }

        [Fact]
        public void FileAndDcmClonesKeepTheirOwnSettings()
        {
            var file = new ImageGrabSettingsFile(new ScanResolution(768, 512), new Time(3e-7), 2, DciStrategy.None,
                new Rect(0.25, 0.25, 0.5, 0.5), new Rect(0.3, 0.3, 0.1, 0.1), true, "grab.tif") { LineIntegration = 3 };
            // The DCM variant takes its reduced area as an integer pixel Rectangle and a 5 s
            // rescan interval. It is given no frame count, and its clone reports 1 frame.
            var dcm = new ImageGrabSettingsDcm(new ScanResolution(256, 221), new Time(1e-7), new Rectangle(1, 2, 30, 40), new Time(5)) { LineIntegration = 4 };

            // The file variant is cloned through the ICloneable interface, which must still give
            // back the file type.
            var fileClone = (ImageGrabSettingsFile)((ICloneable)file).Clone();
            fileClone.DriftCorrectionSettings.RegionOfInterest = Rect.Empty;
            var dcmClone = (ImageGrabSettingsDcm)dcm.Clone();

            Assert.Equal("grab.tif", fileClone.FileName);
            Assert.Equal(new ScanResolution(768, 512), fileClone.ScanResolution);
            Assert.Equal(2, fileClone.NumberOfFrames);
            Assert.Equal((DciStrategy.None, new Rect(0.25, 0.25, 0.5, 0.5), true, 3),
                (fileClone.DciStrategy, fileClone.ReducedAreaRegion, fileClone.StretchHistogram, fileClone.LineIntegration));
            // The original file settings keep their drift region after the clone's region is
            // emptied.
            Assert.Equal(new Rect(0.3, 0.3, 0.1, 0.1), file.DriftCorrectionSettings.RegionOfInterest);
            Assert.Equal(new Rectangle(1, 2, 30, 40), dcmClone.ReducedAreaRegion);
            Assert.Equal(5d, dcmClone.RescanInterval.Value);
            Assert.Equal(4, dcmClone.LineIntegration);
            Assert.Equal(1, dcmClone.NumberOfFrames);
        }

        [Fact]
        public void TextListsTheBasicThenTheDerivedSettings()
        {
            // Only the resolution, with a third value of 8, the dwell time, the frame count and
            // the file name are given. Every other field shows its default.
            var file = new ImageGrabSettingsFile(new ScanResolution(512, 442, 8), new Time(1e-6), 2, "grab.tif");

            // The drift correction object prints its type name, as C# does for a type that keeps
            // the default ToString. The stretch-histogram value is followed by a space before its
            // comma.
            Assert.Equal("Res:512 x 442 x 8 Dwell time:1E-06 s #Frames:2 Scan Interlacing: 1, Line Integration: 1, Reduced Area: Empty, "
                + "DCI Strategy: DCFA, Drift Corr: Rendario.Applications.SAL.Imaging.DriftCorrectionSettings, Stretch Histo: False , File Name: grab.tif ",
                file.ToString());
        }
    }
}
