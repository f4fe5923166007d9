/*
 * Parses post-load actions from a text of flags separated by '|'. Each item may be a member name
 * or a description, in any case and with surrounding spaces. One unknown item makes the whole text
 * fail, and correcting desired flags keeps only those that are also available.
 */
using System;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class PostLoadActionExtensionTests
    {
        [Fact]
        public void FlagTextTakesNamesAndDescriptionsInAnyCase()
        {
            // Surrounding spaces are trimmed, case is ignored, and "Switch both beams ON" is
            // accepted as a description rather than a name.
            var actions = PostLoadActionExtension.ConvertFromStringFlags(" moveToDefaultEucentricZ | Switch both beams ON|TAKENAVIGATIONCAMERAPICTURE ");

            Assert.Equal(PostLoadAction.MoveToDefaultEucentricZ | PostLoadAction.SwitchBothBeamsOn | PostLoadAction.TakeNavigationCameraPicture, actions);
        }

        [Fact]
        public void UnknownItemsAreRefused()
        {
            // The first item is valid, but the unknown second one makes the whole call throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => PostLoadActionExtension.ConvertFromStringFlags("SwitchBothBeamsOn|Recall_BeamShift"));
        }

        [Fact]
        public void CorrectedFlagsKeepOnlyTheActionsThatAreAvailable()
        {
            var desired = PostLoadAction.MoveToDefaultEucentricZ | PostLoadAction.SetDefaultMicroscopeSettings;
            var available = PostLoadAction.SetDefaultMicroscopeSettings | PostLoadAction.MoveToDefaultLoadPosition;

            // Correcting the flags keeps their intersection: the desired eucentric Z move is
            // dropped because it is not available.
            Assert.Equal(PostLoadAction.SetDefaultMicroscopeSettings, PostLoadActionExtension.CorrectActionFlags(desired, available));
        }
    }
}
