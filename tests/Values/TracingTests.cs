/*
 * Verifies that the SAL activity source creates activities only when a listener samples it, and
 * checks the operation name and default tags that StartActivityWithDefaultTags sets.
 */
using System.Diagnostics;
using System.Linq;
using Rendario.Applications.SAL.Tracing;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class TracingTests
    {
        [Fact]
        public void ActivityWithDefaultTagsStartsOnlyWhenAListenerSamplesSal()
        {
            var source = Tracing.Tracing.SalActivitySource;
            // No listener is registered yet, so the source returns null. This check has to run
            // before the listener below is added.
            Assert.Null(source.StartActivityWithDefaultTags("Unheard"));

            using (var listener = new ActivityListener
            {
                ShouldListenTo = s => s.Name == "SAL",
                Sample = (ref ActivityCreationOptions<ActivityContext> options) => ActivitySamplingResult.AllDataAndRecorded
            })
            {
                // The listener accepts only the source named SAL and records everything. Disposing
                // it at the end of the using block unregisters it.
                ActivitySource.AddActivityListener(listener);

                using (var named = source.StartActivityWithDefaultTags("Grab"))
                using (var unnamed = source.StartActivityWithDefaultTags())
                {
                    Assert.Equal("Grab", named.OperationName);
                    // Without an explicit name, the operation name is the calling method's name.
                    Assert.Equal(nameof(ActivityWithDefaultTagsStartsOnlyWhenAListenerSamplesSal), unnamed.OperationName);
                    // member_name holds the caller's name even for the activity named "Grab".
                    // file_name is the caller's file name without folder or extension.
                    Assert.Equal(new[] { "span_type=SAL", "member_name=" + unnamed.OperationName, "file_name=TracingTests" },
                        named.Tags.Select(t => t.Key + "=" + t.Value));
                }
            }
        }
    }
}
