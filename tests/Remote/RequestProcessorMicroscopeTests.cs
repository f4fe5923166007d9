/*
 * Passes method requests through a RequestProcessor against the simulated microscope that
 * Microscope loads, and checks each answer against that microscope's own interface. Send turns
 * both the request and the response into JSON and back, so every assertion sees only what a remote
 * client would receive. Answer and SpecimenExchangeRequest build requests from a member and its
 * arguments, and Text flattens list answers into one comma-joined string. The patterning theory
 * depends on call order: it runs SimulateCreatePatterns, adds that simulated line to the engine,
 * looks up an application, and creates a line before it sends the request under test. The later
 * requests then refer to these objects by target keys.
 */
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
    public class RequestProcessorMicroscopeTests : FreshMicroscope
    {
        /// <summary>
        /// One processor serves every Send within a test, so a target cached by an earlier request
        /// can be used by a later one. xUnit builds a new instance of the class for each test, so
        /// this state does not carry over between tests.
        /// </summary>
        private readonly RequestProcessor processor;

        public RequestProcessorMicroscopeTests()
        {
            processor = new RequestProcessor();
        }

        /// <summary>
        /// The target string goes into a MicroscopeTargetDescription together with refreshTarget.
        /// Only Answer sets refreshTarget, and it always sets it to true.
        /// </summary>
        private MethodResponse Send(MethodRequest request, string target, bool refreshTarget = false)
        {
            // The processor gets a copy rebuilt from JSON, so any parameter that does not survive
            // serialisation shows up as a failing request.
            var received = JsonConvert.DeserializeObject<MethodRequest>(JsonConvert.SerializeObject(request));
            var response = processor.ProcessMicroscopeRequest(received, new MicroscopeTargetDescription(target, refreshTarget));
            // The response is also rebuilt from JSON, so the return values are checked in the form
            // a client reads them.
            return JsonConvert.DeserializeObject<MethodResponse>(JsonConvert.SerializeObject(response));
        }

        [Fact]
        public void APropertyOfAFunctionGroupIsRead()
        {
            // A property get on the function group itself, with no chained sub-object.
            var response = Send(RequestCreator.CreateMethodRequest("AvailableBeams", MethodTypeEnum.PROPERTY_GET), "Beams");

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            // The answer is compared as an ordered array, so Electron must come before Ion.
            Assert.Equal(new[] { BeamType.Electron, BeamType.Ion }, ((IEnumerable<BeamType>)response.GetMethodReturnFromResponse()).ToArray());
        }

        [Fact]
        public void AMethodWithAnArgumentIsCalledOnAChainedTarget()
        {
            // The Voltage of 15000 is added with its declared type, so the processor can pick the
            // overload from it.
            var request = RequestCreator.CreateMethodRequest("GetBeamCurrents").Inspect_AndAddParameter(typeof(Voltage), new Voltage(15000));

            var response = Send(request, "Beams" + FunctionGroupChaining.FGCSeparator + "ElectronBeam");

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            var expected = Microscope.GetMicroscopeInterface().Beams.ElectronBeam.GetBeamCurrents(new Voltage(15000));
            // Each current is compared by Value, in order, so the test does not rely on how the
            // Current type defines equality.
            Assert.Equal(expected.Select(current => current.Value), ((IEnumerable<Current>)response.GetMethodReturnFromResponse()).Select(current => current.Value));
        }

        [Fact]
        public void ProxyListsComeBackAsInfoStrings()
        {
            var ports = RequestCreator.CreateMethodRequest("Ports", MethodTypeEnum.PROPERTY_GET);
            // Naming a post-invoke kind in ToStringMethodName makes the processor answer with one
            // info string per proxy item instead of the proxies themselves.
            ports.ToStringMethodName = PostInvokeProcessingEnum.PROXY_GISPORTS_LIST.ToString();
            var applications = RequestCreator.CreateMethodRequest("PatterningApplications", MethodTypeEnum.PROPERTY_GET);
            applications.ToStringMethodName = PostInvokeProcessingEnum.PROXY_PATTERNING_APP_LIST.ToString();

            var portInfos = (List<string>)Send(ports, "GasInjection" + FunctionGroupChaining.FGCSeparator + "Gis").GetMethodReturnFromResponse();
            var applicationNames = (List<string>)Send(applications, "Patterning").GetMethodReturnFromResponse();

            var port = Microscope.GetMicroscopeInterface().GasInjection.Gis.Ports[0];
            Assert.Equal(Microscope.GetMicroscopeInterface().GasInjection.Gis.Ports.Count, portInfos.Count);
            // ExtractGisPortInfo reads single fields back out of an info string. This line expects
            // the first port to be of the single type.
            Assert.Equal(PortTypeGISEnum.Single.ToString(), RemoteSalDTO.ExtractGisPortInfo(portInfos[0], GisPortFieldType.SingleOrMultiType));
            Assert.Equal(port.GasType, RemoteSalDTO.ExtractGisPortInfo(portInfos[0], GisPortFieldType.GasType));
            Assert.Equal(port.Name, RemoteSalDTO.ExtractGisPortInfo(portInfos[0], GisPortFieldType.Name));
            // The application names must match the patterning applications in count and order.
            Assert.Equal(Microscope.GetMicroscopeInterface().Patterning.PatterningApplications.Select(application => application.ApplicationName), applicationNames);
        }

        [Fact]
        public void AnUnknownMemberGivesAnErrorResponse()
        {
            var response = Send(RequestCreator.CreateMethodRequest("NoSuchProperty", MethodTypeEnum.PROPERTY_GET), "Beams");

            (bool occurred, string message) = response.ExceptionOccurredInResponse();
            // An unknown member does not throw on the client side. The response reports the
            // exception, names the member in its message, and carries a null return value.
            Assert.True(occurred);
            Assert.Contains("NoSuchProperty", message);
            Assert.Null(response.GetMethodReturnFromResponse());
        }

        /// <summary>
        /// Each row gives the chained target, the member, how it is invoked, the post-invoke kind,
        /// an optional generic type argument and the expected answer as Text renders it. The last
        /// row uses NONE and expects a null answer, which Text passes through as null.
        /// </summary>
        [Theory]
        [InlineData("RetractableDevices->RetractableDeviceManager", "DeviceList", MethodTypeEnum.PROPERTY_GET, PostInvokeProcessingEnum.PROXY_GET_RETRACTABLE_DEVICE_LIST, null, "BsdPort, CldPort, SicdPort")]
        [InlineData("RetractableDevices->RetractableDeviceManager", "GetStem4", MethodTypeEnum.METHOD, PostInvokeProcessingEnum.PROXY_GET_STEM4, null, "False")]
        [InlineData("Vacuum->Compartments", "Compartments", MethodTypeEnum.PROPERTY_GET, PostInvokeProcessingEnum.PROXY_VACUUM_COMPARTMENTS_LIST, null, "A3Controllable_Chamber::Chamber::Chamber, A1Compartment_ElectronColumn::UnControllable::Electron column, A1Compartment_IonColumn::UnControllable::Ion column")]
        [InlineData("Vacuum->Compartments", "GetCompartment", MethodTypeEnum.METHOD, PostInvokeProcessingEnum.PROXY_GET_VACUUM_COMPARTMENT, typeof(Vacuum.IIonColumnCompartement), "A1Compartment_IonColumn::UnControllable::Ion column")]
        [InlineData("Vacuum->ServiceView", "Scheme", MethodTypeEnum.PROPERTY_GET, PostInvokeProcessingEnum.PROXY_SERVICE_VIEW_ELEMENT_LIST, null, "Gauge::Chamber gauge, Pump_Rotary::Prevacuum pump, Valve_Vacuum::Chamber valve")]
        [InlineData("NavigationDevices", "AvailableDevices", MethodTypeEnum.METHOD, PostInvokeProcessingEnum.PROXY_NAV_DEVICES_AVAILABLE_DEVICES, null, "BulkStage, Compustage")]
        [InlineData("OptionalDevices->Slicer->Knife", "get_AvailableVelocitiesForMove", MethodTypeEnum.METHOD, PostInvokeProcessingEnum.PROXY_SLICER_AVAILABLE_VELOCITIES_FOR_MOVE, null, "0.0001 m/s, 0.0005 m/s, 0.001 m/s")]
        [InlineData("Alignments", "VacuumAlignments", MethodTypeEnum.PROPERTY_GET, PostInvokeProcessingEnum.NONE, null, null)]
        public void DevicesVacuumAndAlignmentsAnswerFromTheSimulatedInventory(string target, string method, MethodTypeEnum methodType, PostInvokeProcessingEnum kind, Type genericArgument, string expected)
        {
            var request = RequestCreator.CreateMethodRequest(method, methodType);
            request.ToStringMethodName = kind.ToString();
            // Only the GetCompartment row supplies a generic argument. It selects the ion column
            // compartment.
            if (genericArgument != null)
            {
                request.AddGenericTypeArguments(new[] { genericArgument });
            }

            var response = Send(request, target);

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            // List answers are compared as their items joined with ", ", as in "BulkStage,
            // Compustage".
            Assert.Equal(expected, Text(response.GetMethodReturnFromResponse()));
        }

        [Theory]
        [InlineData(PostInvokeProcessingEnum.PROXY_GISPORT)]
        [InlineData(PostInvokeProcessingEnum.PROXY_CLONE_PATTERN)]
        [InlineData(PostInvokeProcessingEnum.PROXY_CREATE_PATTERN_LIST)]
        [InlineData(PostInvokeProcessingEnum.PROXY_ENGINE_GET_PATTERN)]
        [InlineData(PostInvokeProcessingEnum.PROXY_ENGINE_ALL_PATTERN_LIST)]
        [InlineData(PostInvokeProcessingEnum.PROXY_ENGINE_REMOVE_ALL_PATTERNS)]
        public void PatterningAndGisRequestsAnswerWithTheSimulatedValues(PostInvokeProcessingEnum kind)
        {
            // The factory and engine targets are chained below the Patterning function group with
            // the same separator that the processor splits on.
            string separator = FunctionGroupChaining.FGCSeparator, factory = "Patterning" + separator + "PatternFactory", engine = "Patterning" + separator + "PatterningEngine";
            // Key builds the cache key under which a get-style call stores the object it returns,
            // from the owner, the method and the exact arguments.
            string Key(string owner, string method, params object[] arguments) => FunctionGroupChaining.MakeGetXYZInterfaceTargetKey(owner, true, method, arguments);

            // Every row first adds the line SimulateCreatePatterns created to the engine (an error answer if the
            // request cannot reach it), then creates a line with the application got by name.
            processor.SimulateCreatePatterns();
            // This key repeats the arguments of the simulated line: an electron beam, "Si", two
            // zero points and a depth of one micrometre halved, which is 0.5 µm.
            string simulatedLine = Key(factory, "CreateLine", BeamType.Electron, "Si", new Point<Length>(0d, 0d), new Point<Length>(0d, 0d), new Length(1d, Rendario.Common.Types.SIPrefix.Micro) / 2);
            // Index 0 picks the first object created under that key, and the substitution sends it
            // as the IPattern argument. The integer that comes back is the engine's ID for the
            // pattern, and the GET_PATTERN and ALL_PATTERN_LIST rows reuse it.
            var id = (int)Answer(engine, "AddAndGetID", PostInvokeProcessingEnum.PROXY_ENGINE_ADD_PATTERN, (typeof(Patterning.IPattern), FunctionGroupChaining.MakePatternRemoteParameterSubstitution(-1, FunctionGroupChaining.AppendDuplicateCreateObjectIndex(simulatedLine, 0))));
            // The application is sent by name and comes back as its name, so the CreateLine call
            // below can pass "Si" as a replacement string of the IPatterningApplication type.
            Assert.Equal("Si", Answer(Key("Patterning", "GetPatterningApplicationByName", "Si"), "GetPatterningApplicationByName", PostInvokeProcessingEnum.PROXY_PATTERNING_APP, "Si"));
            // The ion line runs from the origin to 1 µm along x, with a depth of 100 nm.
            var (start, end, depth) = (new Point<Length>(0d, 0d), new Point<Length>(1e-6, 0d), new Length(1e-7));
            string lineKey = Key(factory, "CreateLine", BeamType.Ion, "Si", start, end, depth);
            // The created line comes back as a string key, and the Clone row uses that key as its
            // target.
            var line = (string)Answer(lineKey, "CreateLine", PostInvokeProcessingEnum.PROXY_CREATE_PATTERN, BeamType.Ion, (typeof(Patterning.IPatterningApplication), "Si"), start, end, depth);

            var none = new object[0];
            // Each kind picks its target, method, arguments and expected answer. The Clone row
            // expects the line's key with duplicate index 1. The engine rows expect "Line::" with
            // the ID added at the start. RemoveAllPatterns expects a null answer.
            var (target, method, arguments, expected) = kind switch
            {
                PostInvokeProcessingEnum.PROXY_GISPORT => (Key("GasInjection" + separator + "Gis", "GetPortByName", "Port2"), "GetPortByName", new object[] { "Port2" }, (object)"Single::C dep::Port2"),
                PostInvokeProcessingEnum.PROXY_CLONE_PATTERN => (line, "Clone", none, "Line::" + FunctionGroupChaining.AppendDuplicateCreateObjectIndex(lineKey, 1)),
                PostInvokeProcessingEnum.PROXY_CREATE_PATTERN_LIST => (Key("Patterning", "CreatePatternList"), "CreatePatternList", none, FunctionGroupChaining.AppendDuplicateCreateObjectIndex(Key("Patterning", "CreatePatternList"), 0)),
                PostInvokeProcessingEnum.PROXY_ENGINE_GET_PATTERN => (Key(engine, "GetPatternParametersFromServer", id), "GetPatternParametersFromServer", new object[] { id }, "Line::" + id),
                PostInvokeProcessingEnum.PROXY_ENGINE_ALL_PATTERN_LIST => (Key(engine, "GetAllPatterns"), "GetAllPatterns", none, new List<string> { "Line::" + id }),
                _ => (engine, "RemoveAllPatterns", none, null),
            };

            // The arguments array is passed as the params array, so each element is sent as a
            // separate argument.
            Assert.Equal(expected, Answer(target, method, kind, arguments));
            // Only the simulated line was added to the engine, and the ion line was created but
            // never added. The engine therefore holds one pattern, or none after
            // RemoveAllPatterns.
            Assert.Equal(kind == PostInvokeProcessingEnum.PROXY_ENGINE_REMOVE_ALL_PATTERNS ? 0 : 1, Microscope.GetMicroscopeInterface().Patterning.PatterningEngine.GetAllPatterns().Count);
        }

        /// <summary>
        /// Sends the method with the arguments to the target, got afresh, as a request of the kind, through JSON both
        /// ways, and gives back the answer; a (type, text) argument is sent as the text standing for that type.
        /// </summary>
        private object Answer(string target, string method, PostInvokeProcessingEnum kind, params object[] arguments)
        {
            var request = RequestCreator.CreateMethodRequest(method);
            request.ToStringMethodName = kind.ToString();
            foreach (object argument in arguments)
            {
                // A (Type, string) tuple is sent as a replacement string standing for an object of
                // that type. Any other argument is added under its runtime type, so no argument
                // may be null. The request is reassigned from each call's result.
                request = argument is (Type type, string text) ? request.AddReplacementStringParameter(type, text) : request.Inspect_AndAddParameter(argument.GetType(), argument);
            }

            // Every Answer asks for the target to be got afresh instead of reused from the cache.
            var response = Send(request, target, true);
            // A failed request stops the test here, with the processor's exception message as the
            // reason.
            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            return response.GetMethodReturnFromResponse();
        }

        /// <summary>
        /// Each row gives the post-invoke kind, the chained target, the member in target-key
        /// notation and the expected Text. A last target part that begins with the parameter
        /// separator names an object that is got by a call.
        /// </summary>
        [Theory]
        [InlineData(PostInvokeProcessingEnum.PROXY_IHolderList_with_IMuliSampleHolder2_items, "SpecimenExchange", "get_SampleHolders", "1, 2")]
        [InlineData(PostInvokeProcessingEnum.PROXY_IMultiSampleHolder2, "SpecimenExchange->SampleHolders", "get_CurrentHolder", "1")]
        [InlineData(PostInvokeProcessingEnum.PROXY_IHolderSampleList, "SpecimenExchange->Holder->+get_HolderSamples", "get_HolderSamples", "Si wafer, Lamella")]
        [InlineData(PostInvokeProcessingEnum.PROXY_IHolderSample, "SpecimenExchange->Holder->HolderSamples", "get_ActiveSample", "Lamella")]
        [InlineData(PostInvokeProcessingEnum.PROXY_ISample, "SpecimenExchange->Holder->Samples", "get_ActiveSample", "1")]
        [InlineData(PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_HOLDERS, "SpecimenExchange->GridHolderProvider", "GetGridHoldersForHolder+1", "2")]
        [InlineData(PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_GRIDS, "SpecimenExchange->GridHolderProvider->+GetGridHolder+1+GH1", "get_Grids", "G1, G2")]
        [InlineData(PostInvokeProcessingEnum.PROXY_EXCHANGE_DEVICES_LIST, "SpecimenExchange->ExchangeDevices", "get_Devices", "LoadLock::Load lock")]
        [InlineData(PostInvokeProcessingEnum.PROXY_GET_EXCHANGE_DEVICE, "SpecimenExchange->ExchangeDevices", "GetExchangeDevice<ILoadLockExchangeDevice>", "LoadLock::Load lock")]
        [InlineData(PostInvokeProcessingEnum.PROXY_LOADLOCK_INT_EXT_EXCHANGE, "SpecimenExchange->ExchangeDevices->+GetExchangeDevice<ILoadLockExchangeDevice>", "get_ExteriorExchange", "ExteriorExchangeHolderLoader")]
        public void SpecimenExchangeKindsAnswerWithTheSimulatedInventory(PostInvokeProcessingEnum kind, string target, string member, string expected)
        {
            // Only the last part of the chained target can need an earlier call to get its object.
            string getTarget = target.Split(new[] { FunctionGroupChaining.FGCSeparator }, StringSplitOptions.None).Last();
            // If the last part is a get-call, and it is not the very member being requested, that
            // call is sent first so that its result is cached. In the grid holder row, the part
            // +GetGridHolder+1+GH1 and the member get_Grids differ, so GetGridHolder with "1" and
            // "GH1" is sent first. In the HolderSamples row, the part and the member match, so the
            // member request itself does this.
            if (getTarget.StartsWith(FunctionGroupChaining.GetXYZTargetParameterSeparator) && getTarget != FunctionGroupChaining.GetXYZTargetParameterSeparator + member)
            {
                Send(SpecimenExchangeRequest(getTarget.Substring(1)), target);      // the get-target request that caches the target
            }
            var request = SpecimenExchangeRequest(member);
            // The kind is set only on the member request, so the preparing get-call is sent
            // without post-invoke processing.
            request.ToStringMethodName = kind.ToString();

            var response = Send(request, target);

            Assert.False(response.ExceptionOccurred, response.ExceptionMessage);
            Assert.Equal(expected, Text(response.GetMethodReturnFromResponse()));
        }

        /// <summary>
        /// A request for a member written as in a target key: the name, then "+argument"s (strings) or a
        /// specimen-exchange type argument in angle brackets.
        /// </summary>
        private static MethodRequest SpecimenExchangeRequest(string member)
        {
            // The member is split on '+', '<' and '>'. For example, "GetGridHoldersForHolder+1"
            // gives the method and "1", and "GetExchangeDevice<ILoadLockExchangeDevice>" gives the
            // method, the type name and an empty last part.
            string[] parts = member.Split('+', '<', '>');
            var request = RequestCreator.CreateMethodRequest(parts[0]);
            if (member.Contains("<"))
            {
                // The type is loaded from the SpecimenExchange namespace of the
                // Rendario.Applications.SAL assembly, and an unknown name throws. A generic member
                // returns here with no string arguments.
                return request.AddGenericTypeArguments(new[] { Type.GetType("Rendario.Applications.SAL.SpecimenExchange." + parts[1] + ", Rendario.Applications.SAL", true) });
            }
            // Each part after the name becomes a string argument, in the order written.
            foreach (string argument in parts.Skip(1))
            {
                request.Inspect_AndAddParameter(typeof(string), argument);
            }
            return request;
        }

        /// <summary>
        /// The answer as text: a list's items joined with ", ".
        /// </summary>
        private static string Text(object value)
        {
            // Strings are excluded even though they are enumerable, so "Lamella" is not split into
            // characters. A null value gives null.
            return value is System.Collections.IEnumerable items && !(value is string) ? string.Join(", ", items.Cast<object>()) : value?.ToString();
        }
    }
}
