using System.Reflection;
using Rendario.Applications.SAL.Tests;

namespace Rendario.Applications.SAL.Tests
{
    /// <summary>
    /// Puts the process-wide state of <see cref="Microscope"/> back to that of a fresh process, so
    /// that each test loads the microscope as a program does.
    /// </summary>
    public static class MicroscopeState
    {
        public static void Reset()
        {
            MicroscopeBackdoor.SetMicroscopeInterface(null);
            Microscope.MicroscopeImplementationPath = null;
            typeof(Microscope).GetField("configuration", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
