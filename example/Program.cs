using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Remote;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.Example
{
    /// <summary>
    /// Uses the library as a client does: loads the microscope, reads the default settings, captures
    /// the offline configuration and sends one remote request, and prints what came back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IMicroscope microscope = Microscope.GetMicroscopeInterface();
            Console.WriteLine("Microscope running: " + Microscope.IsRunning);
            Console.WriteLine("Beams: " + string.Join(", ", microscope.Beams.AvailableBeams));

            SALConfiguration settings = SALConfiguration.CreateDefault();
            Console.WriteLine("Default server address: " + settings.ConnectionSettings.ServerAddress);
            Console.WriteLine("Default electron beam tilt: " + settings.BeamSettingsCollection[BeamType.Electron].BeamTiltAngle);

            OffLineSalConfiguration offline = OffLineSalConfiguration.GetCurrentMicroscopeConfiguration();
            Console.WriteLine("Offline configuration beams: " + string.Join(", ", offline.AvailableBeams));
            Console.WriteLine("Offline configuration detectors: " + string.Join(", ", offline.Detectors));
            Console.WriteLine("Offline configuration GIS: " + string.Join(", ", offline.GisNames));

            // Client: the request travels as JSON; server: the processor answers it from the microscope.
            string requestJson = JsonConvert.SerializeObject(RequestCreator.CreateMethodRequest("AvailableBeams", MethodTypeEnum.PROPERTY_GET));
            MethodResponse answer = new RequestProcessor().ProcessMicroscopeRequest(JsonConvert.DeserializeObject<MethodRequest>(requestJson), new MicroscopeTargetDescription("Beams"));
            MethodResponse received = JsonConvert.DeserializeObject<MethodResponse>(JsonConvert.SerializeObject(answer));
            Console.WriteLine("Remote Beams.AvailableBeams: " + string.Join(", ", (IEnumerable<BeamType>)received.GetMethodReturnFromResponse()));
        }
    }
}
