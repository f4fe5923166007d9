/*
 * Lets test code replace the IMicroscope instance that Microscope uses, through
 * Microscope.SetMicroscopeInterface.
 */
using Rendario.Applications.SAL.Tests;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Tests
{
    public static class MicroscopeBackdoor
    {
        public static void SetMicroscopeInterface(IMicroscope microscope)
        {
            Microscope.SetMicroscopeInterface(microscope);
        }
    }
}
