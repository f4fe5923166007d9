using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Rendario.Applications.SAL.Patterning;
using System.IO;
using System.Configuration;
using System.Reflection;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Beams;
using Rendario.Common.Metadata;
using Rendario.Generics;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// This class stores all the relevant properties of the microscope.
    /// </summary>
    [Serializable]
    public class OffLineSalConfiguration
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public OffLineSalConfiguration() { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// This methods serializes the configuration to a file saving it to disk.
        /// </summary>
        /// <param name="filename">FileName and path used to save the configuration data.</param>
        public void Save(string filename)
        {
            // XmlSerializer needs the public parameterless constructor and public read/write
            // properties. A property added without a setter is not saved or loaded.
            XmlSerializer serializer = new XmlSerializer(typeof(OffLineSalConfiguration));
            try
            {
                // StreamWriter creates the file or overwrites an existing one at this path.
                using (var writer = new StreamWriter(filename))
                {
                    serializer.Serialize(writer, this);
                }
            }
            catch (InvalidOperationException ex)
            {

                // Only serializer failures, which arrive as InvalidOperationException, are wrapped
                // here. File system exceptions from opening the stream reach the caller unchanged.
                throw new ConfigurationErrorsException("Error saving the offline configuration file.", ex);
            }
        }

        /// <summary>
        /// This method loads the default offline_microscope configuration file. This file should be 
        /// generated using the automation tool in the microscope environment.
        /// </summary>
        /// <returns>Returns the Microscope configuration as specified in the OffLineiFastConfiguration.config file located next to the executing assembly.</returns>
        public static OffLineSalConfiguration GetDefaultOfflineConfiguration()
        {

            // The path is resolved next to the executing assembly rather than the current working
            // directory. The file must be deployed beside the DLL.
            return OpenOfflineConfiguration(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"OffLineiFastConfiguration.config"));
        }

        /// <summary>
        /// This method loads the offline_microscope configuration file. This file should be 
        /// generated using the automation tool in the microscope environment.
        /// </summary>
        /// <returns>Returns the Microscope configuration as specified in the filename parameter.</returns>
        public static OffLineSalConfiguration OpenOfflineConfiguration(string filename)
        {
            // This instance is always replaced by the deserialized one or discarded when an
            // exception propagates. It never reaches the caller on its own.
            OffLineSalConfiguration offLineMicroscopeConfiguration = new OffLineSalConfiguration();
            XmlSerializer serializer = new XmlSerializer(typeof(OffLineSalConfiguration));
            try
            {
                using (var reader = new StreamReader(filename))
                {
                    offLineMicroscopeConfiguration = (OffLineSalConfiguration)serializer.Deserialize(reader);
                }
            }
            catch (InvalidOperationException ex)
            {

                // A missing or unreadable file raises an IO exception from StreamReader, not this
                // ConfigurationErrorsException. Malformed XML is reported here, with the
                // serializer error as the inner exception.
                throw new ConfigurationErrorsException("Error loading the offline configuration file. It might be corrupted.", ex);
            }
            
            return offLineMicroscopeConfiguration;
        }

        /// <summary>
        /// This method loads the current microscope configuration and returns a OffLineSalConfiguration,
        /// which can then be used to update the GUI in offline mode.
        /// </summary>
        /// <returns>OffLineSalConfiguration which can then be used to update the GUI in offline mode.</returns>
        public static OffLineSalConfiguration GetCurrentMicroscopeConfiguration()
        {
            // This needs a live microscope connection. The offline loaders above never touch the
            // instrument.
            var rendario = Microscope.GetMicroscopeInterface();

            var _offLineSalConfiguration = new OffLineSalConfiguration();

            // ToList takes a snapshot of the beam set when the method runs. Later changes on the
            // live instrument do not affect this configuration.
            _offLineSalConfiguration.AvailableBeams = rendario.Beams.AvailableBeams.ToList();

            //Initializing Available beam parameters

            if (rendario.Beams.AvailableBeams.Contains(BeamType.Electron))
            {
                // Resolutions, detectors and currents are only captured for beams the system
                // reports. Fields for absent beams keep their empty defaults.
                _offLineSalConfiguration.ElectronBeamResolutions = rendario.Beams.ElectronBeam.Scanning.Resolutions.ToList();
                _offLineSalConfiguration.Detectors = rendario.Imaging.DetectorManager.AvailableDetectors(BeamType.Electron).Select(item => item.DetType).ToList();
                _offLineSalConfiguration.ElectronBeamCurrents = GetBeamCurrentsList(rendario.Beams.ElectronBeam, BeamType.Electron);

                // ElectronBeamModes is only replaced when mode control is available. Otherwise the
                // serialized file holds an empty mode list.
                if (rendario.Beams.ElectronBeam.BeamModeControl.IsAvailable)
                {
                    // The modes are copied into a new list, which gives the XmlSerializer a
                    // concrete List to write.
                    _offLineSalConfiguration.ElectronBeamModes = new List<BeamModeDescriptor>(rendario.Beams.ElectronBeam.BeamModeControl.AvailableModes);
                }
            }
            if (rendario.Beams.AvailableBeams.Contains(BeamType.Ion))
            {
                _offLineSalConfiguration.IonBeamResolutions = rendario.Beams.IonBeam.Scanning.Resolutions.ToList();
                // AddRange appends to whatever the electron block stored. If no electron beam
                // exists, this appends to the empty list the property initializer created.
                _offLineSalConfiguration.Detectors.AddRange(rendario.Imaging.DetectorManager.AvailableDetectors(BeamType.Ion).Select(item => item.DetType).ToList());
                _offLineSalConfiguration.PatterningApplicationFileNames = rendario.Patterning.PatterningApplications.Select(item => item.ApplicationName).ToList();
                _offLineSalConfiguration.IonBeamCurrents = GetBeamCurrentsList(rendario.Beams.IonBeam, BeamType.Ion);
            }

            if (rendario.Beams.AvailableBeams.Contains(BeamType.Sample))
            {
                _offLineSalConfiguration.Detectors.AddRange(rendario.Imaging.DetectorManager.AvailableDetectors(BeamType.Sample).Select(item => item.DetType).ToList());
            }

            // A detector can be reported by more than one beam, so it would be added once per beam
            // above. Distinct keeps the first occurrence of each type, in the order electron, ion,
            // sample.
            _offLineSalConfiguration.Detectors = _offLineSalConfiguration.Detectors.Distinct().ToList();

            // Deceleration stays false unless the electron beam object implements
            // IBeamDeceleration and reports it is available. A missing capability and an
            // unavailable one look the same in the saved file.
            if (rendario.Beams.ElectronBeam is IBeamDeceleration beamDeceleration)
            {
                _offLineSalConfiguration.HasElectronBeamDeceleration = beamDeceleration.IsAvailable;
            }

            _offLineSalConfiguration.SystemIsMultiUnitMultiChem = rendario.GasInjection.Gis.IsMultiUnitMultiGisAvailable;
            _offLineSalConfiguration.SystemIsMultiChem = rendario.GasInjection.Gis.IsMultiGisAvailable;
            
            // On a multi-unit multi-chem system neither GisNames nor MGisNames is filled, and
            // GasInjectionSettings keeps its default instance. Offline consumers see empty lists
            // in that case.
            if(!_offLineSalConfiguration.SystemIsMultiUnitMultiChem)
            {

                if(_offLineSalConfiguration.SystemIsMultiChem)
                { 

                    _offLineSalConfiguration.GasInjectionSettings = rendario.GasInjection.Gis.GasInjectionSettings;

                    // Each port is sorted by whether it implements IMultiGisPort: plain ports fill
                    // GisNames and multi-GIS ports fill MGisNames. So every gas type lands in
                    // exactly one of the two lists, and the other slot stays null so the Where
                    // filters below can drop it.
                    var gisPorts = rendario.GasInjection.Gis.Ports.Select(port =>
                                    new
                                    {
                                        port,
                                        mPort = port as IMultiGisPort
                                    }).Select(a =>
                                    new
                                    {
                                        portGasType = a.mPort == null ? a.port.GasType : null,
                                        mPortGasType = a.mPort == null ? null : a.port.GasType
                                    });

                    _offLineSalConfiguration.GisNames       = gisPorts.Where(x => x.portGasType != null).Select(x => x.portGasType).ToList();
                    _offLineSalConfiguration.MGisNames      = gisPorts.Where(x => x.mPortGasType != null).Select(x => x.mPortGasType).ToList();
                }
                else
                { 
                    // Without multi-chem, only ports that implement IGisPort are kept. Any other
                    // port type is silently left out of GisNames.
                    _offLineSalConfiguration.GisNames = rendario.GasInjection.Gis.Ports.OfType<IGisPort>().Select(item => item.GasType).ToList();
                }
            }

            return _offLineSalConfiguration;
        }

        /// <summary>
        /// This methods retrieves the beam currents for the given beam types and 
        /// returns them as a dictionary object
        /// </summary>
        /// <param name="beam">Beam interface</param>
        /// <param name="type">Beam Type</param>
        /// <returns>Returns a dictionary of beam currents.</returns>
        private static SerializableDictionary<double, List<double>> GetBeamCurrentsList(IBeam beam, BeamType type)
        {
            var currentListDictionary = new SerializableDictionary<double, List<double>>();

            if (type == BeamType.Electron)
            {
                // Keys are accelerating voltages in volts, stored as doubles to match the Voltage
                // values queried. Dictionary Add throws on a repeated key, so each voltage may
                // appear only once per beam. For example, 1000.0 maps to the list of current
                // values the beam offers at 1 kV.
                currentListDictionary.Add(1000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(1000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(2000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(2000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(3000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(3000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(5000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(5000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(10000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(10000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(15000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(15000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(18000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(18000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(20000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(20000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(25000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(25000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(30000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(30000)).Select(current => current.Value).ToList());
            }
            else if (type == BeamType.Ion)
            {
                // The ion beam is sampled at its own set of voltages, from 500 V to 30 kV. A beam
                // type that is neither electron nor ion returns an empty dictionary.
                currentListDictionary.Add(500.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(500)).Select(current => current.Value).ToList());
                currentListDictionary.Add(1000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(1000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(2000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(2000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(5000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(5000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(8000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(8000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(16000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(16000)).Select(current => current.Value).ToList());
                currentListDictionary.Add(30000.0, beam.GetBeamCurrents(new Rendario.Common.Quantities.Voltage(30000)).Select(current => current.Value).ToList());
            }
            
            return currentListDictionary;
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// This property returns a bool value indicating if electron beam deceleration is available.
        /// </summary>
        public bool HasElectronBeamDeceleration { get; set; }
        /// <summary>
        /// This property indicates the type of loader installed.
        /// </summary>
        public SpecimenExchangeMechanism LoaderType { get; set; }
        /// <summary>
        /// This property indicates if the microscope has a Multi chemical gas injection system.
        /// </summary>
        public bool SystemIsMultiChem { get; set; }
        /// <summary>
        /// This property indicates if the microscope has a Multi Unit Multi chemical gas injection system.
        /// </summary>
        public bool SystemIsMultiUnitMultiChem { get; set; }
        /// <summary>
        /// Gets and sets the list of available beams on the system.
        /// </summary>
        public List<BeamType> AvailableBeams { get; set; } = new List<BeamType>();
        /// <summary>
        /// Gets and sets the list of gas injection systems names.
        /// </summary>
        public List<string> GisNames { get; set; } = new List<string>();
        /// <summary>
        /// Gets and sets the list of multi gas injection systems names.
        /// </summary>
        public List<string> MGisNames { get; set; } = new List<string>();
        /// <summary>
        /// Gets and sets the list of patterning application names.
        /// </summary>
        public List<string> PatterningApplicationFileNames { get; set; } = new List<string>();
        /// <summary>
        /// Gets and sets the list of available electron beam resolutions available on the scanning system.
        /// </summary>
        public List<ScanResolution> ElectronBeamResolutions { get; set; } = new List<ScanResolution>();
        /// <summary>
        /// Gets and sets the list of available ion beam resolutions available on the scanning system.
        /// </summary>
        public List<ScanResolution> IonBeamResolutions { get; set; } = new List<ScanResolution>();
        /// <summary>
        /// Gets and sets the list of available beam currents on the ion beam.
        /// </summary>
        public SerializableDictionary<double, List<double>> IonBeamCurrents { get; set; } = new SerializableDictionary<double, List<double>>();
        /// <summary>
        /// Gets and sets the list of available beam currents on the electron beam.
        /// </summary>
        public SerializableDictionary<double, List<double>> ElectronBeamCurrents { get; set; } = new SerializableDictionary<double, List<double>>();
        /// <summary>
        /// Gets and sets the list of available detectors on the system.
        /// </summary>
        public List<DetectorType> Detectors { get; set; } = new List<DetectorType>();
        /// <summary>
        /// Gets and sets the list of available operation modes for the electron beam.
        /// </summary>
        public List<BeamModeDescriptor> ElectronBeamModes { get; set; } = new List<BeamModeDescriptor>();
        public GasInjectionSettings GasInjectionSettings { get; set; } = new GasInjectionSettings();
        /// <summary>
        /// These initial values survive loading when the XML has no matching element. The
        /// serializer builds the object through the parameterless constructor first and then sets
        /// only the elements present in the file.
        /// </summary>
        public int PatterningStartingTime { get; set; } = 1;
        public int PatterningRunningTime { get; set; } = 20;
        #endregion Properties
    }
}
