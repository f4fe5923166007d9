/*
 * A method aspect that starts an Activity on entry, marks it as an error on an exception and
 * disposes it when the method ends. For a method that returns a Task, closing the activity waits
 * for a continuation on that task. The activity is held in instance fields between OnEntry and the
 * exit or exception callback.
 */
using Rendario.Applications.SAL.Tracing;
using MethodBoundaryAspect.Fody.Attributes;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Rendario.Applications.SAL.Tracing;

public class TraceAttribute : OnMethodBoundaryAspect
{
    private Activity? tracingActivity;
    private string? activityName;

    private readonly bool doTrace;
    private readonly string? memberName;
    private readonly string? filePath;

    /// <summary>
    /// The caller-info attributes are filled in where the attribute is applied, so the tags name
    /// the decorated member and its file.
    /// </summary>
    public TraceAttribute(bool doTrace = true, [CallerMemberName] string? memberName = "", [CallerFilePath] string? filePath = "")
    {
        this.doTrace = doTrace;
        this.memberName = memberName;
        this.filePath = filePath;
    }

    public override void OnEntry(MethodExecutionArgs arg)
    {
        if (!doTrace)
        {
            return;
        }

        activityName = $"{arg.Instance.GetType().Name} {arg.Method.Name}";
        tracingActivity = Tracing.SalActivitySource.StartActivityWithDefaultTags(activityName, memberName, filePath);
    }

    public override void OnException(MethodExecutionArgs arg)
    {
        tracingActivity?.SetStatus(ActivityStatusCode.Error, arg.Exception.Message);
        tracingActivity?.Dispose();
    }

    public override void OnExit(MethodExecutionArgs arg)
    {
        if (arg.ReturnValue is Task returnTask)
        {
            // The method's return value stays the original task; the continuation only ends the
            // activity.
            returnTask.ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    // A faulted task holds an AggregateException, whose message becomes the
                    // activity's error status.
                    arg.Exception = t.Exception;
                    OnException(arg);
                }
                else
                {
                    OnExitHandler();
                }
            });

            return;
        }
        
        OnExitHandler();
    }

    private void OnExitHandler()
    {
        tracingActivity?.Dispose();
    }
}
