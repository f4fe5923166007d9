using Rendario.Applications.SAL.Infrastructure;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Timers;
using System.Xml;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Polls <see cref="Microscope.IsRunning"/> and raises an event when its value changes.
    /// </summary>
    internal class IsRunningWatcher : IDisposable
    {
        /// <summary>
        /// Tracks whether the timer was started, so a repeated set of the same value does not
        /// restart or stop it twice.
        /// </summary>
        private bool isUpdatingIsRunning = false;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on thread pool threads, so two ticks can overlap; the
        /// lock in the handler serialises them.
        /// </summary>
        private readonly System.Timers.Timer timer;

        private bool previousIsRunning;

        private object microscopeLock = new object();

        /// <summary>
        /// Constructor. 
        /// </summary>
        public IsRunningWatcher()
        {
            // The first state is taken at construction, so the first tick raises an event only if
            // the state changed after this point.
            previousIsRunning = Microscope.IsRunning;
            timer = new System.Timers.Timer();
            timer.Elapsed += Timer_Elapsed;
            // Poll once a second. Each poll can tear down the implementation while the server is
            // down.
            timer.Interval = 1000.0;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ensures that overlapping ticks never compare and update previousIsRunning at the
            // same time.
            lock (microscopeLock)
            {
                var currentIsRunning = Microscope.IsRunning;
                if (currentIsRunning != previousIsRunning)
                {
                    previousIsRunning = currentIsRunning;
                    // Raised inside the lock, so a slow handler delays the next poll instead of
                    // running alongside it.
                    OnIsRunningChanged();
                }
                previousIsRunning = currentIsRunning;
            }
        }

        /// <summary>
        /// Gets or sets whether the running state is being polled.
        /// </summary>
        public bool IsUpdatingIsRunning
        {
            get { return isUpdatingIsRunning; }
            set
            {
                if (isUpdatingIsRunning != value)
                {
                    isUpdatingIsRunning = value;
                    if (value)
                    {
                        timer.Start();
                    }
                    else
                    {
                        timer.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// Raised when <see cref="Microscope.IsRunning"/> property changed. 
        /// </summary>
        public event EventHandler IsRunningChanged;

        /// <summary>
        /// Raised when <see cref="Microscope.IsRunning"/> property changed. 
        /// </summary>
        protected virtual void OnIsRunningChanged()
        {            
            IsRunningChanged?.Invoke(this, EventArgs.Empty);                     
        }

        /// <summary>
        /// Stops polling before disposing, so no new tick starts against a disposed timer.
        /// </summary>
        public void Dispose()
        {
            IsUpdatingIsRunning = false;
            timer.Dispose();            
        }
    }

    /// <summary>
    /// Static access point for a single, lazily loaded microscope implementation shared by the
    /// whole process.
    /// </summary>
    public class Microscope
    {
        /// <summary>
        /// Gets or sets the microscope implementation path.
        /// </summary>        
        public static string MicroscopeImplementationPath;

        /// <summary>
        /// Guards both the instance and the configuration, so the configuration cannot change while
        /// an instance is created.
        /// </summary>
        private static readonly object microscopeImplInstanceLock = new object();        

        private static object microscopeImplInstance;

        private static SALConfiguration configuration;

        private static string microscopeImplementationAssemblyName = "Common.SAL.MicroscopeImpl.dll";

        private static string salXTRemoteFile = "SalXTRemote.xml";

        private static bool isXTRemoteMicroscope = false;

        /// <summary>
        /// A Brimerel Microscope implementation assembly name. 
        /// </summary>
        static public string MicroscopeImplementationAssemblyName
        {
            get
            {
                return microscopeImplementationAssemblyName;
            }
        }

        /// <summary>
        /// Null if the loaded type does not implement IMicroscope. Throws SALLoadException if
        /// loading fails.
        /// </summary>
        public static IMicroscope GetMicroscopeInterface()
        {
            return GetMicroscopeInstance() as IMicroscope;
        }

        /// <summary>
        /// Replaces the shared instance without disposing the previous one.
        /// </summary>
        internal static void SetMicroscopeInterface(IMicroscope microscope)
        {
            lock(microscopeImplInstanceLock)
            {
                microscopeImplInstance = microscope;
            }
        }

        /// <summary>
        /// Null if the loaded type does not implement IConnection. May also create the instance.
        /// </summary>
        public static IConnection GetConnectionInterface()
        {
            return GetMicroscopeInstance() as IConnection;
        }

        public static SALConfiguration Config
        {
            get
            {
                return configuration; 
            }
            set
            {
                lock (microscopeImplInstanceLock)
                {
                    if (microscopeImplInstance != null)
                        throw new ConfigurationErrorsException("Cannot change configuration of instantiated SAL");
                    // Stores a clone, so later changes to the caller's object do not reach the
                    // instance created from it. A null value throws here.
                    configuration = (SALConfiguration)value.Clone();
                }
            }
        }

        public static bool IsConfigSet => configuration != null;

        /// <summary>
        /// Tells if the microscope SAL component is xRemote i.e is connected to a remote Brimerel xT server. 
        /// </summary>
        public static bool IsXtRemoteProxyToMicroscope => isXTRemoteMicroscope;
        
        static IsRunningWatcher IsRunningWatcher;

        /// <summary>
        /// Creation and the read of the field both happen inside the lock, so a concurrent
        /// GetIsRunning cannot reset it in between.
        /// </summary>
        private static object GetMicroscopeInstance()
        {
            lock (microscopeImplInstanceLock)
            {
                if (microscopeImplInstance == null)
                {
                    CreateMicroscopeImpl();
                }
                return microscopeImplInstance;
            }
        }

        private static void CreateMicroscopeImpl()
        {
            try
            {

                // Resolved only once: after the first successful lookup the path stays fixed, even
                // if the remote setting changes.
                if (string.IsNullOrEmpty(MicroscopeImplementationPath))
                {                    
                    MicroscopeImplementationPath = Path.Combine(GetAssemblyParentFolder(true), microscopeImplementationAssemblyName);
                }

                // The type name must match exactly. The true argument makes a missing type throw
                // instead of returning null.
                Type microscopeType = Assembly.LoadFrom(MicroscopeImplementationPath).GetType("Rendario.Applications.SAL.Microscope.MicroscopeImpl", true);
                // Uses the constructor that takes a SALConfiguration when Config was set, and the
                // parameterless constructor otherwise.
                if (configuration != null)
                {
                    microscopeImplInstance = Activator.CreateInstance(microscopeType, new object[]{ configuration });
                }
                else
                {
                    microscopeImplInstance = Activator.CreateInstance(microscopeType);
                }
            }
            catch (Exception e)
            {
                // Every load failure, including a bad path, missing type or constructor exception,
                // surfaces as a SALLoadException that keeps the cause.
                throw new SALLoadException("Cannot create 'MicroscopeImpl' instance by using " + MicroscopeImplementationPath, e);
            }
        }
                

        /// <summary>
        /// Returns true if Sal service is properly running or false otherwise.
        /// </summary>    
        private static bool GetIsRunning()
        {
            // Creating the instance counts as part of the check; a load failure is reported as not
            // running.
            bool isServerRunning = false;
            try
            {
                isServerRunning = GetConnectionInterface().IsServerRunning;
            }
            catch (Exception)
            {               
                isServerRunning = false;
            }
            // When the server is down, the instance is disposed and cleared so the next call loads
            // a fresh one and reconnects.
            if (!isServerRunning)
            {
                lock (microscopeImplInstanceLock)
                {
                    if (microscopeImplInstance != null && microscopeImplInstance is IDisposable)
                    {
                        ((IDisposable)microscopeImplInstance).Dispose();
                    }
                    microscopeImplInstance = null;
                }
            }
            return isServerRunning;
        }

        /// <summary>
        /// Returns true if Sal service is properly running or false otherwise.
        /// </summary>              
        public static bool IsRunning
        {
            // Not a cheap read: each access may load the assembly, create an instance or dispose
            // it.
            get 
            { 
                return GetIsRunning();
            }            
        }
        /// <summary>
        /// Raised when <see cref="Microscope.IsRunning"/> property changed. 
        /// </summary>              
        private static EventHandler isRunningChanged;

        /// <summary>
        /// Serialises subscribing and unsubscribing to <see cref="IsRunningChanged"/>.
        /// </summary>
        private static readonly object isRunningChangedLock = new object();
                
        /// <summary>
        /// Raised when <see cref="Microscope.IsRunning"/> property changed. 
        /// </summary>              
        public static event EventHandler IsRunningChanged
        {
            add
            {
                // The first subscriber starts the shared watcher. Subscribing and unsubscribing
                // are locked, so concurrent add and remove cannot race.
                lock (isRunningChangedLock)
                {
                    if (isRunningChanged == null)
                    {
                        IsRunningWatcher = new IsRunningWatcher();
                        IsRunningWatcher.IsUpdatingIsRunning = true;
                        IsRunningWatcher.IsRunningChanged += IsRunningWatcher_IsRunningChanged;
                    }
                    isRunningChanged += value;
                }
            }
            remove
            {
                lock (isRunningChangedLock)
                {
                    isRunningChanged -= value;
                    // When the last subscriber leaves, the watcher is disposed. A later subscriber
                    // creates a new watcher.
                    if (isRunningChanged == null && IsRunningWatcher != null)
                    {
                        IsRunningWatcher.IsUpdatingIsRunning = false;
                        IsRunningWatcher.IsRunningChanged -= IsRunningWatcher_IsRunningChanged;
                        IsRunningWatcher.Dispose();
                    }
                }
            }
        }        

        private static void IsRunningWatcher_IsRunningChanged(object sender, EventArgs e)
        {
            OnIsRunningChanged();
        }

        protected static void OnIsRunningChanged()
        {
            // Static event: the sender is always null.
            isRunningChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Composes a full path (the directory + proper file name) of a xT assembly library, 
        /// for SAL modules which should be dynamically loaded. 
        /// </summary>
        /// <param name="assemblyFileName">An assembly library name without ending '.dll'.</param>
        /// <returns></returns>
        public static string ComposeXTAssemblyLibraryPath(string assemblyFileName)
        {
            // For example, "Foo" becomes "Foo.dll" and is searched in the folder chosen by
            // GetXTAssemblyFolderPath.
            string assemblyLibraryName = assemblyFileName + ".dll";
            var assembliesDirectoryPath = GetXTAssemblyFolderPath(assemblyLibraryName);
            return Path.Combine(assembliesDirectoryPath, assemblyLibraryName);
        }

        /// <summary>
        /// Reads &lt;Load&gt;&lt;UseXTRemote&gt;true&lt;/UseXTRemote&gt;&lt;/Load&gt;. A missing
        /// file, malformed XML or different layout gives false.
        /// </summary>
        private static bool CheckIfUseXTRemoteSal(string currentDirectoryPath)
        {
            bool useXTRemoteSal = false;
            var xTRemoteConfigurationFilePath = Path.Combine(currentDirectoryPath, salXTRemoteFile);

            var configSettings = new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true
            };

            try
            {
                using (var reader = XmlReader.Create(xTRemoteConfigurationFilePath, configSettings))
                {
                    // ReadStartElement throws if the root element is not Load, and the catch turns
                    // that into false.
                    reader.ReadStartElement("Load"); // Start reading from the load tag
                    useXTRemoteSal = reader.ReadElementContentAsBoolean("UseXTRemote", ""); // Read the remote tag
                }
            }
            catch (Exception)
            {
                return false;
            }
            return useXTRemoteSal;
        }

        /// <summary>
        /// Gets path to SAL assemblies.
        /// </summary>
        /// <returns></returns>
        private static string GetXTAssemblyFolderPath(string fileNameToFind, string currentAssemblyDirectory = "")
        {
            // An empty value means the directory of this assembly.
            string combinedAssemblyDirectory = currentAssemblyDirectory;
            // This method is called when a MicroscopeImplementation is not loaded from the current executable directory. That's the reason why 
            // the current assembly is used.
            if (string.IsNullOrEmpty(currentAssemblyDirectory))
            {
                combinedAssemblyDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly()
                    .Location) ?? "";
            }

            // Remote mode uses Sal-xTremote only if it holds the file. Otherwise it falls back to
            // offline and clears the flag, so IsXtRemoteProxyToMicroscope stays consistent.
            if (isXTRemoteMicroscope)
            {
                var salXtRemote = Path.Combine(combinedAssemblyDirectory, "Sal-xTremote");
                // Check if the directory exists and contains the required .dll file
                if (Directory.Exists(salXtRemote))
                {
                    var requiredDllPath = Path.Combine(salXtRemote, fileNameToFind);
                    if (File.Exists(requiredDllPath))
                    {
                        return salXtRemote;
                    }
                }

                // If the xTremote SAL doesn't exist or isn't properly configured we fallback to the offline SAL,         
                // and also set the bool to none xremote in order to keep things aligned   
                isXTRemoteMicroscope = false;
                return Path.Combine(combinedAssemblyDirectory, "Sal-xToffline");
            }

            // Checks the fixed install folders, then two environment variables. An unset variable
            // becomes an empty folder, so the path is relative to the current directory.
            var xtLibrary = "libxTInstrument.dll";
            var installationDirectories = new string[] { @"c:\Program Files\Brimerel Scientific Microscope\exe",  @"c:\Program Files\RENDARIO\Exe", @"c:\Program Files (x86)\RENDARIO\Exe",
                   Environment.GetEnvironmentVariable("FBT_BINCURRENT") ?? "",
                   Environment.GetEnvironmentVariable("FBT2_XTBINCURRENT") ?? "" };

            // Installations are tried in order. The first one whose chosen folder contains the
            // file wins.
            foreach (var iterInstallationPath in installationDirectories)
            {
                var probableLibraryPath = Path.Combine(iterInstallationPath, xtLibrary);
                if (!File.Exists(probableLibraryPath))
                    continue;

                //Check if we have available SAL generation and if installed version is one of available versions.
                var installedFileVersion = VersionString2Decimal(GetFileVersion(probableLibraryPath));
                // Chooses the Sal-xT* folder whose version is numerically closest to the installed
                // library. For example, installed 9.5 picks Sal-xT9_6x (9.6) over Sal-xT9_3x
                // (9.3).
                var smallestVersionDifference = Int64.MaxValue;
                string retVal = iterInstallationPath;

                foreach (string iterSalDirectory in Directory.GetDirectories(combinedAssemblyDirectory, "Sal-xT*"))
                {
                    var decimalDirectorySalVersion = VersionString2Decimal(DirectoryName2SalVersion(Path.GetFileName(iterSalDirectory)));
                    // Folders whose names do not parse, and the offline folder, give 0 and are
                    // skipped.
                    if (decimalDirectorySalVersion != 0)
                    {
                        var versionDifference = Math.Abs(installedFileVersion - decimalDirectorySalVersion);

                        if (versionDifference < smallestVersionDifference)
                        {
                            smallestVersionDifference = versionDifference;
                            retVal = iterSalDirectory;
                        }
                    }
                }

                // With no Sal-xT* folder, retVal stays the install folder itself, which is checked
                // directly.
                if (File.Exists(Path.Combine(retVal, fileNameToFind)))
                    return retVal;
            }

            //fallback
            return Path.Combine(combinedAssemblyDirectory, "Sal-xToffline");
        }

        /// <summary>
        /// Must run before GetXTAssemblyFolderPath, because it sets isXTRemoteMicroscope, which
        /// that method reads.
        /// </summary>
        private static string GetAssemblyParentFolder(bool checkCurrentDirectoryFirst = true)
        {
            string currentDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? "";
            isXTRemoteMicroscope = CheckIfUseXTRemoteSal(currentDirectoryPath);
            // A copy next to this assembly overrides every versioned folder.
            if (checkCurrentDirectoryFirst && File.Exists(Path.Combine(currentDirectoryPath, microscopeImplementationAssemblyName)))
            {
                return currentDirectoryPath;
            }
            return GetXTAssemblyFolderPath(microscopeImplementationAssemblyName, currentDirectoryPath);
        }

        /// <summary>
        /// Converts SAL directory name to SAL version.
        /// </summary>
        /// <param name="salDirectoryName">Directory name may look like Sal-xT8_2x, Sal-xT9_3x, Sal-xT9_6x, Sal-xT9_7x...</param>
        /// <returns></returns>
        private static string DirectoryName2SalVersion(string salDirectoryName)
        {
            // For example, "Sal-xT9_6x" gives "9.6" and "Sal-xT8_2x" gives "8.2". Every 'x' is
            // dropped, including any in the name part.
            var retVal = salDirectoryName.ToLower().Replace("sal-xt", "").Replace("_", ".").Replace("x", "");

            if (retVal == "arthur")
                retVal = "8.0";
            else
                if (retVal == "viondb")
                retVal = "9.0";
            else
                    if (retVal == "offline")  // fallback
                retVal = "0.0";
            return retVal;
        }

        /// <summary>
        /// Converts version string to decimal.
        /// </summary>
        /// <param name="version">Version as string</param>
        /// <returns>Version as decimal</returns>
        private static long VersionString2Decimal(string version)
        {
            // Each dot-separated part is scaled by a factor that drops 10^5 per level: 9.6 gives
            // 9*10^15 + 6*10^10. Parts that do not parse add 0, and after four parts the factor
            // reaches 0.
            var retVal = 0L;
            var versions = version.Split('.');
            var partFactor = 1000000000000000L;
            foreach (var iterString in versions)
            {
                if (Int64.TryParse(iterString, out var val))
                    retVal += (val * partFactor);
                partFactor /= 100000;
            }
            return retVal;
        }

        /// <summary>
        /// Returns an empty string when the file is missing. A null FileVersion would make
        /// VersionString2Decimal throw.
        /// </summary>
        private static string GetFileVersion(string pathFile)
        {
            if (File.Exists(pathFile))
                return FileVersionInfo.GetVersionInfo(pathFile).FileVersion;
            return "";
        }
    }
}
