using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rendario.Applications.SAL.Remote;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Requests that a client sends to the simulated microscope, loaded by <see cref="Microscope"/>, and
    /// the answers it gets back, both ways through JSON.
    /// </summary>
    [Collection(MicroscopeCollection.Name)]
    public class RequestProcessorMicroscopeTests : IDisposable
    {
        private readonly RequestProcessor processor;

        public RequestProcessorMicroscopeTests()
        {
            MicroscopeState.Reset();
            processor = new RequestProcessor();
        }

        public void Dispose()
        {
            MicroscopeState.Reset();
        }

        private MethodResponse Send(MethodRequest request, string target)
        {
            var received = JsonConvert.DeserializeObject<MethodRequest>(JsonConvert.SerializeObject(request));
            var response = processor.ProcessMicroscopeRequest(received, new MicroscopeTargetDescription(target));
            return JsonConvert.DeserializeObject<MethodResponse>(JsonConvert.SerializeObject(response));
        }

        [Fact]
        public void APropertyOfAFunctionGroupIsRead()
        {
            var response = Send(RequestCreator.CreateMethodRequest("AvailableBeams", MethodTypeEnum.PROPERTY_GET), "Beams");

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            Assert.Equal(new[] { BeamType.Electron, BeamType.Ion }, ((IEnumerable<BeamType>)response.GetMethodReturnFromResponse()).ToArray());
        }

        [Fact]
        public void AMethodWithAnArgumentIsCalledOnAChainedTarget()
        {
            var request = RequestCreator.CreateMethodRequest("GetBeamCurrents").Inspect_AndAddParameter(typeof(Voltage), new Voltage(15000));

            var response = Send(request, "Beams" + FunctionGroupChaining.FGCSeparator + "ElectronBeam");

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            var expected = Microscope.GetMicroscopeInterface().Beams.ElectronBeam.GetBeamCurrents(new Voltage(15000));
            Assert.Equal(expected, (IEnumerable<Current>)response.GetMethodReturnFromResponse());
        }

        [Fact]
        public void ProxyListsComeBackAsInfoStrings()
        {
            var ports = RequestCreator.CreateMethodRequest("Ports", MethodTypeEnum.PROPERTY_GET);
            ports.ToStringMethodName = PostInvokeProcessingEnum.PROXY_GISPORTS_LIST.ToString();
            var applications = RequestCreator.CreateMethodRequest("PatterningApplications", MethodTypeEnum.PROPERTY_GET);
            applications.ToStringMethodName = PostInvokeProcessingEnum.PROXY_PATTERNING_APP_LIST.ToString();

            var portInfos = (List<string>)Send(ports, "GasInjection" + FunctionGroupChaining.FGCSeparator + "Gis").GetMethodReturnFromResponse();
            var applicationNames = (List<string>)Send(applications, "Patterning").GetMethodReturnFromResponse();

            var port = Microscope.GetMicroscopeInterface().GasInjection.Gis.Ports[0];
            Assert.Equal(Microscope.GetMicroscopeInterface().GasInjection.Gis.Ports.Count, portInfos.Count);
            Assert.Equal(PortTypeGISEnum.Single.ToString(), RemoteSalDTO.ExtractGisPortInfo(portInfos[0], GisPortFieldType.SingleOrMultiType));
            Assert.Equal(port.GasType, RemoteSalDTO.ExtractGisPortInfo(portInfos[0], GisPortFieldType.GasType));
            Assert.Equal(port.Name, RemoteSalDTO.ExtractGisPortInfo(portInfos[0], GisPortFieldType.Name));
            Assert.Equal(Microscope.GetMicroscopeInterface().Patterning.PatterningApplications.Select(application => application.ApplicationName), applicationNames);
        }

        [Fact]
        public void AnUnknownMemberGivesAnErrorResponse()
        {
            var response = Send(RequestCreator.CreateMethodRequest("NoSuchProperty", MethodTypeEnum.PROPERTY_GET), "Beams");

            (bool occurred, string message) = response.ExceptionOccurredInResponse();
            Assert.True(occurred);
            Assert.Contains("NoSuchProperty", message);
            Assert.Null(response.GetMethodReturnFromResponse());
        }
    }
}
