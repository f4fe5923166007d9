/*
 * Holds the shared ActivitySource named "SAL" and an extension method that starts an activity on
 * it with three default tags.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

namespace Rendario.Applications.SAL.Tracing;

public class Tracing
{
    public static ActivitySource SalActivitySource = new("SAL", "");
}

public static class TracingExtensions
{
    public static Activity? StartActivityWithDefaultTags(this ActivitySource source, string? activityName = null, [CallerMemberName] string? memberName = "",  [CallerFilePath] string sourceFilePath = "")
    {
        // StartActivity returns null when no listener samples the source, hence the
        // null-conditional calls. A null activityName falls back to the caller's member name.
        var activity = source?.StartActivity(activityName ?? memberName);

        activity?.AddTag("span_type", "SAL");
        activity?.AddTag("member_name", memberName);
        activity?.AddTag("file_name", Path.GetFileNameWithoutExtension(sourceFilePath));
        return activity;
    }
}
