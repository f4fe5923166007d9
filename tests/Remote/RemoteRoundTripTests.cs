/*
 * Runs the whole remote call path without a microscope. Each request and target is turned into
 * JSON and back before a RequestProcessor built with false handles it, and the response makes the
 * same trip before the client-side readers look at it. GetServerLocationRequest builds a
 * three-parameter call that several tests share. Because TagRefParam picks parameters by index,
 * the order of the Inspect_AndAddParameter calls decides which slot becomes the port and which the
 * server address. The later tests build responses directly with ResponseCreator to pin how
 * declared types, nulls, void returns, errors and ref counts decide what the client reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Newtonsoft.Json;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Remote;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Requests built by the client, sent as JSON to a processor without microscope, and the
    /// JSON response read back by the client.
    /// </summary>
    public class RemoteRoundTripTests
    {
        /// <summary>
        /// Round-trips a value through Newtonsoft JSON with default settings. Whatever a test
        /// asserts afterwards has survived the same serialization a real transfer would apply.
        /// </summary>
        private static T OverTheWire<T>(T message)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(message));
        }

        private static MethodResponse Send(MethodRequest request, TypeDescription target)
        {
            // Request and target are round-tripped before processing and the response after it, so
            // the processor and the client see only what JSON carries.
            return OverTheWire(new RequestProcessor(false).ProcessTargetRequest(OverTheWire(request), OverTheWire(target)));
        }

        /// <summary>
        /// A TypeDescription of the parser class with a null instance. The static-method test uses
        /// it as the target.
        /// </summary>
        private static readonly TypeDescription ParserClass = new TypeDescription(typeof(RemoteSalConfigurationParser), null);

        private static MethodRequest GetServerLocationRequest(string host, bool portComesBack)
        {
            // The -1 and null are values for the two slots tagged below as indices 1 and 2. A true
            // portComesBack tags the port as REF_OUT so it is returned. A false one tags it as
            // REF_IN, which the processor does not send back.
            return RequestCreator.CreateMethodRequest(nameof(RemoteSalConfigurationParser.GetServerLocation))
                .Inspect_AndAddParameter(typeof(string), host)
                .Inspect_AndAddParameter(typeof(int), -1)
                .Inspect_AndAddParameter(typeof(string), null)
                .TagRefParam(1, "port", portComesBack)
                .TagRefParam(2, "serverUri");
        }

        [Fact]
        public void ClientGetsReturnAndRefAndOutValuesOfAStaticLibraryMethod()
        {
            MethodRequest request = GetServerLocationRequest("http://microscope-pc", true);
            // IsValid(3) checks that all three parameters were recorded, none dropped for a
            // missing type.
            Assert.True(request.IsValid(3));

            MethodResponse response = Send(request, ParserClass);

            Assert.Equal((false, string.Empty), response.ExceptionOccurredInResponse());
            Assert.Equal(RemoteSalConfigurationErrorEnum.VALID_ADDRESS, response.GetMethodReturnFromResponse());
            // The request sent -1 for the port, yet the response carries 80. That value is also
            // part of the returned server address.
            Assert.Equal(80, response.GetRefParameterFromResponse("port"));
            Assert.Equal("http://microscope-pc:80/", response.GetRefParameterFromResponse("serverUri"));
        }

        [Fact]
        public void AReturnOrRefValueThatCannotBeReadThrowsInsteadOfComingBackNull()
        {
            MethodResponse response = Send(GetServerLocationRequest("http://microscope-pc", true), ParserClass);
            // InstanceValue holds JSON text, which is why the strings keep their quotes.
            // NO_SUCH_VALUE is no member of the enum and "eighty" is no int, so reading either
            // must throw rather than yield null.
            response.Return.InstanceValue = "\"NO_SUCH_VALUE\"";
            response.RefParameters.Single(parameter => parameter.RefOutParameterName == "port").InstanceValue = "\"eighty\"";

            Assert.Throws<Exception>(() => response.GetMethodReturnFromResponse());
            Assert.Throws<Exception>(() => response.GetRefParameterFromResponse("port"));
        }

        [Fact]
        public void ProcessorCallsAMethodOnAPositionTheClientSends()
        {
            // To three significant figures both X values round to 1.23 mm, and Y is equal.
            // ComparePositionWithSigFig with 3 is therefore expected to return true.
            var target = new Position { X = new Length(1.2345, SIPrefix.Milli), Y = new Length(-2, SIPrefix.Milli) };
            var other = new Position { X = new Length(1.2349, SIPrefix.Milli), Y = new Length(-2, SIPrefix.Milli) };
            MethodRequest request = RequestCreator.CreateMethodRequest(nameof(Position.ComparePositionWithSigFig))
                .Inspect_AndAddParameter(typeof(Position), other)
                .Inspect_AndAddParameter(typeof(uint), 3u);

            // The target carries the instance itself, so the processor calls the method on the
            // copy that arrived through JSON.
            MethodResponse response = Send(request, new TypeDescription(target));

            Assert.Equal(true, response.GetMethodReturnFromResponse());
        }

        [Fact]
        public void RefInValueIsNotSentBackButAnOutNullIs()
        {
            // An empty host gives MISSING_HOST_INPUT. With portComesBack false the port is REF_IN,
            // so only serverUri comes back, and its value is null. Reading the missing "port" also
            // answers null.
            MethodResponse response = Send(GetServerLocationRequest("", false), ParserClass);

            Assert.Equal(RemoteSalConfigurationErrorEnum.MISSING_HOST_INPUT, response.GetMethodReturnFromResponse());
            Assert.Equal(new[] { "serverUri" }, response.RefParameters.Select(p => p.RefOutParameterName));
            Assert.Null(response.GetRefParameterFromResponse("serverUri"));
            Assert.Null(response.GetRefParameterFromResponse("port"));
        }

        [Fact]
        public void TargetWithAReducedAreaAnswersPropertyAndToStringRequests()
        {
            // ReducedArea is given as fractions of the 1024 x 884 frame. The property read is
            // expected to answer in pixels with the rectangle pinned below.
            var target = new TypeDescription(new ScanSettings(1024, 884, 8, new Time(1e-6)) { ReducedArea = new Rect(0.1, 0.2, 0.5, 0.25) });
            MethodRequest pixels = RequestCreator.CreateMethodRequest(nameof(ScanSettings.ReducedAreaInPixels), MethodTypeEnum.PROPERTY_GET);
            MethodRequest resolution = RequestCreator.CreateMethodRequest(nameof(ScanSettings.ScanResolution), MethodTypeEnum.PROPERTY_GET);
            // Setting ToStringMethodName makes the response carry the result's ToString text, here
            // "1024 x 884", instead of the value itself.
            resolution.ToStringMethodName = nameof(ToString);

            Assert.Equal(new System.Drawing.Rectangle(103, 177, 511, 220), Send(pixels, target).GetMethodReturnFromResponse());
            Assert.Equal("1024 x 884", Send(resolution, target).GetMethodReturnFromResponse());
        }

        [Fact]
        public void FailuresOnTheTargetComeBackAsErrorResponses()
        {
            var target = new TypeDescription(new ScanSettings());
            MethodRequest unknownParameterType = RequestCreator.CreateMethodRequest(nameof(ScanSettings.Clone));
            // The parameter names a type that cannot be resolved, so the processor fails while
            // extracting parameter types, before any call.
            unknownParameterType.MethodParameters.Add(new ParameterTypeDescription { TypeFullName = "Rendario.Applications.SAL.Nothing", AssemblyName = "Rendario.Applications.SAL", InstanceValue = "1" });

            // Checks that a failed request has no return value and has its error flag set, then
            // hands back the message for the caller to match.
            string Error(MethodRequest request, TypeDescription to)
            {
                MethodResponse response = Send(request, to);
                Assert.Null(response.GetMethodReturnFromResponse());
                (bool occurred, string message) = response.ExceptionOccurredInResponse();
                Assert.True(occurred);
                return message;
            }

            // A setter rejects 0 frames. Its exception message reaches the client inside the error
            // response.
            Assert.Contains("Number of frames should be >=1", Error(RequestCreator.CreateMethodRequest(nameof(ScanSettings.NumberOfFrames), MethodTypeEnum.PROPERTY_SET).Inspect_AndAddParameter(typeof(int), 0), target));
            Assert.Contains("[Find method for Rescan on ScanSettings] : No method found", Error(RequestCreator.CreateMethodRequest("Rescan"), target));
            Assert.Contains("could not extract method parameters types", Error(unknownParameterType, target));
            // With these names the failure gives exactly this message. With the other names below,
            // the message instead starts with the type lookup's own prefix.
            Assert.Equal("No Type found for Rendario.Applications.SAL.Nothing", Error(RequestCreator.CreateMethodRequest("Clone"), new TypeDescription { TypeFullName = "Rendario.Applications.SAL.Nothing", AssemblyName = "Rendario.Applications.SAL" }));
            Assert.StartsWith("Exception at GetTypeFromFullNameAndAssemblyName:", Error(RequestCreator.CreateMethodRequest("Clone"), new TypeDescription { TypeFullName = "Lab.Nothing", AssemblyName = "Lab.Nothing" }));
            // A null request gives a null response, not an error response.
            Assert.Null(new RequestProcessor(false).ProcessTargetRequest(null, target));
        }

        [Fact]
        public void ResponseProcessorReadsDeclaredTypesAndAnswersNullForWhatIsMissing()
        {
            // A peer may name a different assembly for System.Int32. The client is expected to
            // still read the value as 42.
            var fromCorePeer = new MethodResponse { Return = new TypeDescription { TypeFullName = "System.Int32", AssemblyName = "System.Private.CoreLib", InstanceValue = "42" } };
            var limit = new Limit<Point<Length>>(new Point<Length>(new Length(1), new Length(2)), new Point<Length>(new Length(3), new Length(-4)));

            Assert.Equal(5, OverTheWire(ResponseCreator.CreateResponse(typeof(int?), 5)).GetMethodReturnFromResponse());
            // A null value leaves no runtime type to record, so the declared int? is what the
            // response names.
            Assert.Equal(typeof(int?).FullName, ResponseCreator.CreateResponse(typeof(int?), null).Return.TypeFullName);
            Assert.Null(OverTheWire(ResponseCreator.CreateResponse(typeof(int?), null)).GetMethodReturnFromResponse());
            Assert.Null(OverTheWire(ResponseCreator.CreateResponse(typeof(string), null)).GetMethodReturnFromResponse());
            // A void return reads as null even when a value was passed.
            Assert.Null(OverTheWire(ResponseCreator.CreateResponse(typeof(void), 3)).GetMethodReturnFromResponse());
            Assert.Equal(42, fromCorePeer.GetMethodReturnFromResponse());
            // The Limit is compared through its ToString text after the round trip.
            Assert.Equal(limit.ToString(), OverTheWire(ResponseCreator.CreateResponse(limit.GetType(), limit)).GetMethodReturnFromResponse().ToString());
            Assert.Null(fromCorePeer.GetRefParameterFromResponse("port"));
            // A null response reads as no return value and as no error.
            Assert.Null(((MethodResponse)null).GetMethodReturnFromResponse());
            Assert.Equal((false, string.Empty), ((MethodResponse)null).ExceptionOccurredInResponse());
            Assert.Equal((true, "Stage locked"), OverTheWire(ResponseCreator.CreateErrorResponse("Stage locked")).ExceptionOccurredInResponse());
        }

        [Fact]
        public void RefValuesAreCopiedForOutParametersWithTheirDeclaredTypeAndOnlyForMatchingCounts()
        {
            ParameterTypeDescription[] parameters = RequestCreator.CreateMethodRequest("Do")
                .Inspect_AndAddParameter(typeof(int), 1, ParameterModifierEnum.REF_OUT, "count")
                .Inspect_AndAddParameter(typeof(int?), 2, ParameterModifierEnum.REF_OUT, "limit")
                .MethodParameters.ToArray();
            MethodResponse response = ResponseCreator.CreateVoidResponse();
            MethodResponse mismatched = ResponseCreator.CreateVoidResponse();

            // Two values for two parameters are copied. The null for "limit" still keeps its
            // declared int? type name.
            ResponseCreator.AddRefOutValuesToResponse(response, parameters, new object[] { 10, null });
            // One value for two parameters does not match the count, so nothing is copied, as the
            // last assertion checks.
            ResponseCreator.AddRefOutValuesToResponse(mismatched, parameters, new object[] { 10 });
            response = OverTheWire(response);

            Assert.Equal(new[] { ("count", typeof(int).FullName), ("limit", typeof(int?).FullName) }, response.RefParameters.Select(p => (p.RefOutParameterName, p.TypeFullName)));
            Assert.Equal(10, response.GetRefParameterFromResponse("count"));
            Assert.Null(response.GetRefParameterFromResponse("limit"));
            Assert.Empty(mismatched.RefParameters);
        }

        /// <summary>
        /// Values of the kinds that cross in requests and responses.
        /// </summary>
        public static IEnumerable<object[]> CrossingValues()
        {
            // Each row holds one value that is returned and read back. The rows cover a string, an
            // enum, a generic point, a list of points, a Percent and a Version.
            yield return new object[] { "text" };
            yield return new object[] { BeamType.Ion };
            yield return new object[] { new Point<Length>(new Length(1, SIPrefix.Micro), new Length(-2.5)) };
            yield return new object[] { new List<Point<Length>> { new Point<Length>(new Length(1, SIPrefix.Micro), new Length(-2.5)) } };
            yield return new object[] { new Percent(7.5) };
            yield return new object[] { new Version(9, 6, 0, 1) };
        }

        [Theory]
        [MemberData(nameof(CrossingValues))]
        public void ReturnedValueCrossesBackToTheClient(object value)
        {
            object returned = OverTheWire(ResponseCreator.CreateResponse(value.GetType(), value)).GetMethodReturnFromResponse();

            // The exact runtime type must come back. Equality is checked on the JSON text because
            // a List's Equals compares references.
            Assert.IsType(value.GetType(), returned);
            Assert.Equal(JsonConvert.SerializeObject(value), JsonConvert.SerializeObject(returned));
        }
    }
}
