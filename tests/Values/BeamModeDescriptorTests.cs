/*
 * A descriptor made from a beam mode carries the mode and its user string, and it equals another
 * descriptor only when both fields match. It never equals a bare BeamMode value.
 */
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class BeamModeDescriptorTests
    {
        [Fact]
        public void DescriptorCarriesTheModeAndItsUserString()
        {
            var descriptor = BeamModeDescriptor.FromBeamMode(BeamMode.Immersion);

            Assert.Equal(BeamMode.Immersion, descriptor.BeamMode);
            Assert.Equal("Immersion (UHR)", descriptor.UserString);
            Assert.True(descriptor == BeamModeDescriptor.FromBeamMode(BeamMode.Immersion));
            Assert.True(descriptor != new BeamModeDescriptor { BeamMode = BeamMode.Immersion, UserString = "Immersion" });
            Assert.False(descriptor.Equals(BeamMode.Immersion));
        }
    }
}
