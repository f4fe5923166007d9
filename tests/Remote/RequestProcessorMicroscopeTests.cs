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

        [Theory]
        [InlineData(PostInvokeProcessingEnum.PROXY_IHolderList_with_IMuliSampleHolder2_items, "SpecimenExchange", "get_SampleHolders", "1,2")]
        [InlineData(PostInvokeProcessingEnum.PROXY_IMultiSampleHolder2, "SpecimenExchange->SampleHolders", "get_CurrentHolder", "1")]
        [InlineData(PostInvokeProcessingEnum.PROXY_IHolderSampleList, "SpecimenExchange->Holder->+get_HolderSamples", "get_HolderSamples", "Si wafer,Lamella")]
        [InlineData(PostInvokeProcessingEnum.PROXY_IHolderSample, "SpecimenExchange->Holder->HolderSamples", "get_ActiveSample", "Lamella")]
        [InlineData(PostInvokeProcessingEnum.PROXY_ISample, "SpecimenExchange->Holder->Samples", "get_ActiveSample", "1")]
        [InlineData(PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_HOLDERS, "SpecimenExchange->GridHolderProvider", "GetGridHoldersForHolder+1", "2")]
        [InlineData(PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_GRIDS, "SpecimenExchange->GridHolderProvider->+GetGridHolder+1+GH1", "get_Grids", "G1,G2")]
        [InlineData(PostInvokeProcessingEnum.PROXY_EXCHANGE_DEVICES_LIST, "SpecimenExchange->ExchangeDevices", "get_Devices", "LoadLock::Load lock")]
        [InlineData(PostInvokeProcessingEnum.PROXY_GET_EXCHANGE_DEVICE, "SpecimenExchange->ExchangeDevices", "GetExchangeDevice<ILoadLockExchangeDevice>", "LoadLock::Load lock")]
        [InlineData(PostInvokeProcessingEnum.PROXY_LOADLOCK_INT_EXT_EXCHANGE, "SpecimenExchange->ExchangeDevices->+GetExchangeDevice<ILoadLockExchangeDevice>", "get_ExteriorExchange", "ExteriorExchangeHolderLoader")]
        public void SpecimenExchangeKindsAnswerWithTheSimulatedInventory(PostInvokeProcessingEnum kind, string target, string member, string expected)
        {
            string getTarget = target.Split(new[] { FunctionGroupChaining.FGCSeparator }, StringSplitOptions.None).Last();
            if (getTarget.StartsWith("+") && getTarget != "+" + member)
            {
                Send(SpecimenExchangeRequest(getTarget.Substring(1)), target);      // the get-target request that caches the target
            }
            var request = SpecimenExchangeRequest(member);
            request.ToStringMethodName = kind.ToString();

            var response = Send(request, target);

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            object value = response.GetMethodReturnFromResponse();
            Assert.Equal(expected, value is System.Collections.IEnumerable list && !(value is string) ? string.Join(",", list.Cast<object>()) : value?.ToString());
        }

        /// <summary>
        /// A request for a member written as in a target key: the name, then "+argument"s (strings) or a
        /// specimen-exchange type argument in angle brackets.
        /// </summary>
        private static MethodRequest SpecimenExchangeRequest(string member)
        {
            string[] parts = member.Split('+', '<', '>');
            var request = RequestCreator.CreateMethodRequest(parts[0]);
            if (member.Contains("<"))
            {
                return request.AddGenericTypeArguments(new[] { Type.GetType("Rendario.Applications.SAL.SpecimenExchange." + parts[1] + ", Rendario.Applications.SAL", true) });
            }
            foreach (string argument in parts.Skip(1))
            {
                request.Inspect_AndAddParameter(typeof(string), argument);
            }
            return request;
        }
    }
}
