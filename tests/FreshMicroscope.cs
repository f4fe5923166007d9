using System;
using System.Reflection;

namespace Rendario.Applications.SAL.Tests
{
    /// <summary>
    /// Base of the tests that load or replace the process-wide microscope of <see cref="Microscope"/>:
    /// each test starts and ends with the state of a fresh process, so that it loads the microscope
    /// as a program does.
    /// </summary>
    public abstract class FreshMicroscope : IDisposable
    {
        protected FreshMicroscope()
        {
            Reset();
        }

        /// <inheritdoc/>
        public virtual void Dispose()
        {
            Reset();
        }

        private static void Reset()
        {
            MicroscopeBackdoor.SetMicroscopeInterface(null);
            Microscope.MicroscopeImplementationPath = null;
            typeof(Microscope).GetField("configuration", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
