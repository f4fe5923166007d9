// Simulated stand-in for the microscope, which is a device and is not rebuilt here: it keeps the
// session state in memory and answers from a small fixed hardware inventory.
using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.Alignments;
using Rendario.Applications.SAL.AutoFunctions;
using Rendario.Applications.SAL.Beams;
using Rendario.Applications.SAL.ExtendedControl;
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Imaging;
using Rendario.Applications.SAL.ImagingDevices;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Instrument;
using Rendario.Applications.SAL.InstrumentServices;
using Rendario.Applications.SAL.NavigationDevices;
using Rendario.Applications.SAL.OptionalDevices;
using Rendario.Applications.SAL.Patterning;
using Rendario.Applications.SAL.Positioning;
using Rendario.Applications.SAL.RetractableDevices;
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Applications.SAL.Vacuum;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The simulated microscope: the function groups it simulates, and a server that
    /// runs until this object is disposed. Other function groups are null.
    /// </summary>
    public class MicroscopeImpl : IMicroscope, IMicroscopeAlignments, IConnection, IDisposable
    {
        private readonly SALConfiguration configuration;
        private bool isServerRunning = true;
        private bool isConnected;
        private bool isSessionStarted;
        private string userName;
        private string role;

        /// <summary>
        /// Constructor: uses the default settings.
        /// </summary>
        public MicroscopeImpl()
            : this(SALConfiguration.CreateDefault())
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configuration">The settings of this microscope.</param>
        public MicroscopeImpl(SALConfiguration configuration)
        {
            this.configuration = configuration;
            Beams = new SimulatedBeams(configuration);
            GasInjection = new SimulatedGasInjection(configuration);
        }

        #region IMicroscope

        /// <summary>
        /// The simulated function groups are their own implementation.
        /// </summary>
        public object GetFunctionGroupForReflection(object functionGroupProxy)
        {
            return functionGroupProxy;
        }

        public IBeams Beams { get; }

        public IGasInjection GasInjection { get; }

        public IImaging Imaging { get; } = new SimulatedImaging();

        public IPatterning Patterning { get; } = new SimulatedPatterning();

        public INavigationDevices NavigationDevices { get; } = new SimulatedNavigationDevices();

        public IRetractableDevices RetractableDevices { get; } = new SimulatedRetractableDevices();

        public IVacuum Vacuum { get; } = new SimulatedVacuum();

        public ISpecimenExchange SpecimenExchange { get; } = new SimulatedSpecimenExchange();

        public IInstrumentServices InstrumentServices { get; } = new SimulatedInstrumentServices();

        public IOptionalDevices OptionalDevices { get; } = new SimulatedOptionalDevices();

        #endregion

        #region IMicroscopeAlignments

        /// <summary>
        /// The alignments: none of their subsystems is simulated.
        /// </summary>
        public IAlignments Alignments { get; } = new SimulatedAlignments();

        #endregion

        #region IConnection

        public void Connect()
        {
            isConnected = true;
        }

        /// <summary>
        /// The configuration this microscope was created with.
        /// </summary>
        public ISALConfiguration GetConfiguration()
        {
            return configuration;
        }

        public string ClientLockIdentification { get; set; }

        public void Login(string serveraddress, string username, string password)
        {
            isConnected = true;
            userName = username;
            role = "User";
        }

        public void LogOut()
        {
            userName = null;
            role = null;
        }

        public void LockSession()
        {
            IsLocked = true;
        }

        public void LockSession(IList<string> exceptClients)
        {
            IsLocked = true;
        }

        public bool IsLocked { get; private set; }

        public void UnlockSession()
        {
            IsLocked = false;
        }

        public void StartSession()
        {
            isSessionStarted = true;
        }

        public void StopSession()
        {
            isSessionStarted = false;
        }

        public void GetCurrentSession(ref string username, ref string role)
        {
            username = userName;
            role = this.role;
        }

        public bool IsConnected()
        {
            return isConnected;
        }

        public bool IsSessionConnected()
        {
            return isConnected && isSessionStarted;
        }

        /// <summary>
        /// True until this object is disposed.
        /// </summary>
        public bool IsServerRunning => isServerRunning;

        #endregion

        /// <summary>
        /// Stops the simulated server.
        /// </summary>
        public void Dispose()
        {
            isServerRunning = false;
            isConnected = false;
        }

        // Members not simulated: they do nothing and return default values.
        IAutoFunctions IMicroscope.AutoFunctions { get => default; }
        IInstrument IMicroscope.Instrument { get => default; }
        IImagingDevices IMicroscope.ImagingDevices { get => default; }
        IPositioning IMicroscope.Positioning { get => default; }
        ISpecimenCurrent IMicroscope.SpecimenCurrent { get => default; }
        IExtendedControl IMicroscope.ExtendedControl { get => default; }
        bool IConnection.IsOffline() => default;
        void IConnection.SetClientAppName(string appname) { }
        bool IConnection.IsRpcAvailable { get => default; }
    }
}
