/*
 * Exercises the static Microscope entry point: loading the simulated implementation with default
 * or supplied settings, failing with SALLoadException when the implementation cannot be found, and
 * raising IsRunningChanged. It also checks how the folder for SAL libraries is picked, either from
 * the installed version or from a SalXTRemote.xml beside the assembly. The tests change
 * process-wide state, environment variables and files next to the SAL assembly, so they sit in the
 * serial Microscope collection and undo their changes in finally blocks. The extern alias reaches
 * the implementation type that the IsType check needs.
 */
extern alias MicroscopeImpl;

using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Tests.Infrastructure;
using Xunit;
using SimulatedMicroscope = MicroscopeImpl::Rendario.Applications.SAL.Microscope.MicroscopeImpl;

namespace Rendario.Applications.SAL.Tests
{
    [Collection(MicroscopeCollection.Name)]
    public class MicroscopeTests : FreshMicroscope
    {
        /// <summary>
        /// This is the folder of the assembly that holds Microscope. The tests expect the
        /// implementation, the Sal-x folders and SalXTRemote.xml to be looked up there.
        /// </summary>
        private static readonly string salDirectory = Path.GetDirectoryName(typeof(Microscope).Assembly.Location);

        [Fact]
        public void WithoutConfigTheSimulatedMicroscopeIsLoadedWithTheDefaultSettings()
        {
            // No Config was set, so the microscope is expected to be built with the same settings
            // that CreateDefault returns.
            var microscope = Microscope.GetMicroscopeInterface();

            Assert.IsType<SimulatedMicroscope>(microscope);
            // The connection interface is the same object as the microscope interface, not a
            // second instance.
            Assert.Same(microscope, Microscope.GetConnectionInterface());
            Assert.Equal(SALConfiguration.CreateDefault().ConnectionSettings.ServerAddress, Microscope.GetConnectionInterface().GetConfiguration().ConnectionSettings.ServerAddress);
            Assert.Equal(Path.Combine(salDirectory, Microscope.MicroscopeImplementationAssemblyName), Microscope.MicroscopeImplementationPath);
        }

        [Fact]
        public void WithConfigTheMicroscopeIsCreatedWithACopyOfIt()
        {
            var config = SettingsXml.Parse("<Connection><ServerAddress>scope-7</ServerAddress></Connection>");
            Microscope.Config = config;
            // Changing the caller's object after the assignment must not reach the microscope,
            // which shows that Config keeps its own copy.
            config.ConnectionSettings.ServerAddress = "changed after";

            Assert.Equal("scope-7", Microscope.GetConnectionInterface().GetConfiguration().ConnectionSettings.ServerAddress);
            // Assigning Config a second time, here after the microscope was created, throws
            // ConfigurationErrorsException.
            Assert.Throws<ConfigurationErrorsException>(() => Microscope.Config = config);
        }

        [Fact]
        public void AMissingImplementationGivesSALLoadException()
        {
            // Pointing the implementation path into a folder that does not exist makes loading
            // fail. The SALLoadException then carries the underlying error, and IsRunning stays
            // false.
            Microscope.MicroscopeImplementationPath = Path.Combine(salDirectory, "missing", Microscope.MicroscopeImplementationAssemblyName);

            var exception = Assert.Throws<SALLoadException>(() => Microscope.GetMicroscopeInterface());
            Assert.NotNull(exception.InnerException);
            Assert.False(Microscope.IsRunning);
        }

        [Fact]
        public void IsRunningChangedIsRaisedWhenTheServerStops()
        {
            var microscope = new SimulatedMicroscope();
            // Installs the directly created simulator as the current microscope, so disposing it
            // below stops the server that the static class watches.
            MicroscopeBackdoor.SetMicroscopeInterface(microscope);
            Assert.True(Microscope.IsRunning);

            // Waiting on an event handle lets the handler run after Dispose returns or on another
            // thread. Wait gives false after 10 seconds, so a missing event fails the test instead
            // of hanging it.
            using (var changed = new ManualResetEventSlim())
            {
                EventHandler handler = (sender, e) => changed.Set();
                Microscope.IsRunningChanged += handler;
                try
                {
                    microscope.Dispose();
                    Assert.True(changed.Wait(TimeSpan.FromSeconds(10)));
                }
                finally
                {
                    // IsRunningChanged is static, so the handler is removed even on failure to
                    // keep it from firing into later tests.
                    Microscope.IsRunningChanged -= handler;
                }
            }
        }

        [Fact]
        public void TheSalFolderClosestToTheInstalledVersionIsChosen()
        {
            string install = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string previous = Environment.GetEnvironmentVariable("FBT_BINCURRENT");
            try
            {
                // While FBT_BINCURRENT still holds its earlier value, the library path is expected
                // to resolve into Sal-xToffline.
                Assert.Equal(Path.Combine(salDirectory, "Sal-xToffline", "Foo.dll"), Microscope.ComposeXTAssemblyLibraryPath("Foo"));

                WriteLibraryWithFileVersion(install, "libxTInstrument", "9.6.0.1");
                foreach (var folder in new[] { "Sal-xT9_3x", "Sal-xT9_6x" })
                {
                    File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(salDirectory, folder)).FullName, "Foo.dll"), "");
                }
                Environment.SetEnvironmentVariable("FBT_BINCURRENT", install);

                Assert.Equal(Path.Combine(salDirectory, "Sal-xT9_6x", "Foo.dll"), Microscope.ComposeXTAssemblyLibraryPath("Foo"));
            }
            finally
            {
                // Restores the variable and removes the temporary install and version folders, so
                // later tests see the earlier layout.
                Environment.SetEnvironmentVariable("FBT_BINCURRENT", previous);
                Directory.Delete(install, true);
                Directory.Delete(Path.Combine(salDirectory, "Sal-xT9_3x"), true);
                Directory.Delete(Path.Combine(salDirectory, "Sal-xT9_6x"), true);
            }
        }

        [Fact]
        public void SalXTRemoteXmlMakesTheMicroscopeAnXtRemoteProxy()
        {
            string remoteFolder = Path.Combine(salDirectory, "Sal-xTremote");
            // A SalXTRemote.xml beside the assembly, with UseXTRemote set to true, turns on proxy
            // mode when the microscope is loaded. Libraries then resolve into Sal-xTremote.
            File.WriteAllText(Path.Combine(salDirectory, "SalXTRemote.xml"), "<Load><UseXTRemote>true</UseXTRemote></Load>");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(remoteFolder).FullName, "Foo.dll"), "");
            try
            {
                Microscope.GetMicroscopeInterface();
                Assert.True(Microscope.IsXtRemoteProxyToMicroscope);
                Assert.Equal(Path.Combine(remoteFolder, "Foo.dll"), Microscope.ComposeXTAssemblyLibraryPath("Foo"));

                // A library that the remote folder lacks falls back to the offline folder and ends the proxy mode.
                Assert.Equal(Path.Combine(salDirectory, "Sal-xToffline", "Bar.dll"), Microscope.ComposeXTAssemblyLibraryPath("Bar"));
                Assert.False(Microscope.IsXtRemoteProxyToMicroscope);
            }
            finally
            {
                // The marker file and the remote folder are removed so that later loads do not
                // enter proxy mode.
                File.Delete(Path.Combine(salDirectory, "SalXTRemote.xml"));
                Directory.Delete(remoteFolder, true);
            }
        }

        /// <summary>
        /// Writes a managed library whose version resource carries the given file version.
        /// </summary>
        private static void WriteLibraryWithFileVersion(string directory, string name, string fileVersion)
        {
            // AssemblyBuilderAccess.Save with a directory lets the dynamic assembly be written to
            // disk there instead of living only in memory.
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Save, directory);
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { fileVersion }));
            // The Win32 version resource is built from the assembly's attributes, so the file
            // version set above is what the saved file reports.
            assembly.DefineVersionInfoResource();
            // Save writes the module whose file name it is given, so the module file is named
            // name.dll to match.
            assembly.DefineDynamicModule(name, name + ".dll");
            assembly.Save(name + ".dll");
        }
    }
}
