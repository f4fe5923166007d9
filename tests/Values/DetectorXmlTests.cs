/*
 * Writes an array of detectors to XML and reads it back. Each element must come back as its own
 * derived type, with the settings that were set and with null or false for the rest.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class DetectorXmlTests
    {
        /// <summary>
        /// The serializer is built for the base array type, so the derived detector elements come
        /// back as their own types only if they are known to that serializer.
        /// </summary>
        private static Detector[] RoundTrip(Detector[] detectors)
        {
            var serializer = new XmlSerializer(typeof(Detector[]));
            var writer = new StringWriter();
            serializer.Serialize(writer, detectors);
            return (Detector[])serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void DetectorsComeBackFromXmlAsTheirOwnTypesWithTheirSettings()
        {
            var cbs = new DetectorCBS { Gain = 0.4, Detectormode = DetectorMode.BackscatterElectrons };
            cbs.B.Enable = true;
            cbs.B.Polarity = Polarity.Positive;
            var detectors = new Detector[]
            {
                cbs,
                new DetectorTLD { Offset = 0.2, SuctionTubeVoltage = 150, EnableSEFiltering = true },
                new DetectorSTEM3 { Segments = "A|B" }
            };

            var read = RoundTrip(detectors);

            var readCbs = Assert.IsType<DetectorCBS>(read[0]);
            Assert.Equal(0.4, readCbs.Gain);
            // Offset was never set and comes back null, unlike Gain.
            Assert.Null(readCbs.Offset);
            Assert.Equal(DetectorMode.BackscatterElectrons, readCbs.Detectormode);
            Assert.True(readCbs.B.Enable);
            Assert.Equal(Polarity.Positive, readCbs.B.Polarity);
            // Segment A was left alone and comes back disabled, while only B was enabled.
            Assert.False(readCbs.A.Enable);

            var tld = Assert.IsType<DetectorTLD>(read[1]);
            Assert.Equal(0.2, tld.Offset);
            Assert.Equal(150d, tld.SuctionTubeVoltage);
            // EnableSEFiltering is compared with true through the general Equal overload, so a
            // null value would fail here.
            Assert.Equal(true, tld.EnableSEFiltering);
            Assert.Null(tld.Mirror);

            var stem3 = Assert.IsType<DetectorSTEM3>(read[2]);
            Assert.Equal("A|B", stem3.Segments);
        }
    }
}
