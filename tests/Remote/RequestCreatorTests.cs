/*
 * Pins the rules by which the client builds a MethodRequest. Inspect_AndAddParameter records a
 * type name and a JSON value for each parameter. TagRefParam and TagOptionalParameters set
 * modifiers by position. Generic type arguments and a declaring interface are recorded, and
 * IsValid states what a request needs. WithParameters gives a request with a chosen number of int
 * parameters, so tagging by index can be checked against known positions.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Rendario.Applications.SAL.Remote;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Rules by which the client builds a <see cref="MethodRequest"/>.
    /// </summary>
    public class RequestCreatorTests
    {
        /// <summary>
        /// Parameter i holds the value i. Tagging tests can therefore name positions 0 to count-1.
        /// </summary>
        private static MethodRequest WithParameters(int count, MethodTypeEnum methodType = MethodTypeEnum.METHOD)
        {
            MethodRequest request = RequestCreator.CreateMethodRequest("Do", methodType);
            for (int i = 0; i < count; i++)
            {
                request.Inspect_AndAddParameter(typeof(int), i);
            }
            return request;
        }

        [Fact]
        public void InspectDescribesValuesByRuntimeTypeAndNullsAndNullablesByDeclaredType()
        {
            // Length is declared as Quantity, yet its runtime type Length is recorded. The null
            // string and both int? values keep their declared type. The parameter with a null type
            // is dropped.
            MethodRequest request = RequestCreator.CreateMethodRequest("Do")
                .Inspect_AndAddParameter(typeof(Quantity), new Length(2), ParameterModifierEnum.REF_OUT, "length")
                .Inspect_AndAddParameter(typeof(string), null)
                .Inspect_AndAddParameter(typeof(int?), 5)
                .Inspect_AndAddParameter(typeof(int?), null)
                .Inspect_AndAddParameter(null, 3);

            Assert.Equal(
                new[] { typeof(Length).FullName, typeof(string).FullName, typeof(int?).FullName, typeof(int?).FullName },
                request.MethodParameters.Select(p => p.TypeFullName));
            // Values are stored as JSON text, so the Length appears as a quoted string and nulls
            // as null.
            Assert.Equal(new[] { "\"2 m\"", "null", "5", "null" }, request.MethodParameters.Select(p => p.InstanceValue));
            Assert.Equal((ParameterModifierEnum.REF_OUT, "length"), (request.MethodParameters[0].Modifier, request.MethodParameters[0].RefOutParameterName));
            // The parameter with no type was dropped, so the count the caller expected no longer matches.
            Assert.False(request.IsValid(5));
            Assert.True(request.IsValid(4));
        }

        [Fact]
        public void TagRefParamTagsOutAndRefOnlyForAnExistingPositionOfAMethod()
        {
            // Index 2 does not exist in a two-parameter request and is ignored. Passing false tags
            // REF_IN, and the default tags REF_OUT.
            MethodRequest request = WithParameters(2).TagRefParam(0, "result").TagRefParam(1, "counter", false).TagRefParam(2, "none");
            // A property setter's parameter is left untagged, with an empty ref name.
            MethodRequest setter = WithParameters(1, MethodTypeEnum.PROPERTY_SET).TagRefParam(0, "value");

            Assert.Equal(
                new[] { (ParameterModifierEnum.REF_OUT, "result"), (ParameterModifierEnum.REF_IN, "counter") },
                request.MethodParameters.Select(p => (p.Modifier, p.RefOutParameterName)));
            Assert.Equal((ParameterModifierEnum.NONE, ""), (setter.MethodParameters[0].Modifier, setter.MethodParameters[0].RefOutParameterName));
        }

        [Theory]
        [InlineData(2, "NONE NONE NONE OPTIONAL OPTIONAL")]
        [InlineData(0, "NONE NONE NONE REF_OUT NONE")]
        public void TagOptionalParametersTagsTheTrailingParametersAndDropsTheirRefNames(int optionalCount, string expectedModifiers)
        {
            // Of five parameters, index 3 is REF_OUT. An optional count of 2 turns indices 3 and 4
            // into OPTIONAL and clears the name "result". A count of 0 changes nothing.
            MethodRequest request = WithParameters(5).TagRefParam(3, "result").TagOptionalParameters(optionalCount);

            Assert.Equal(expectedModifiers, string.Join(" ", request.MethodParameters.Select(p => p.Modifier)));
            Assert.Equal(expectedModifiers.Contains("REF_OUT") ? "result" : "", request.MethodParameters[3].RefOutParameterName);
        }

        [Fact]
        public void GenericTypeArgumentsCrossByFullNameAndMarkTheRequestGeneric()
        {
            // The type arguments cross by full name and must still resolve to the same types after
            // the JSON round trip.
            MethodRequest request = RequestCreator.CreateMethodRequest("GetSystemInfo").AddGenericTypeArguments(new[] { typeof(double), typeof(Position) });
            MethodRequest received = JsonConvert.DeserializeObject<MethodRequest>(JsonConvert.SerializeObject(request));

            Assert.True(received.IsGenericMethod);
            Assert.Equal(new[] { typeof(double), typeof(Position) }, RemoteSalDTO.ExtractGenericTypeArgumentsToArray(received.GenericTypeArguments));

            // Both an empty array and null clear the generic flag and leave an empty list.
            Assert.False(request.AddGenericTypeArguments(new Type[0]).IsGenericMethod);
            Assert.Empty(request.GenericTypeArguments);
            Assert.False(request.AddGenericTypeArguments(null).IsGenericMethod);
            Assert.Empty(RemoteSalDTO.ExtractGenericTypeArgumentsToArray(null));
        }

        [Fact]
        public void DeclaringTypeIsTakenOnlyFromAnInterface()
        {
            // A class is not taken as the declaring type. Once an interface is set, a later call
            // with a class leaves it in place.
            MethodRequest request = RequestCreator.CreateMethodRequest("Clone").AddInterfaceDeclaringType(typeof(ScanSettings));
            Assert.Equal("", request.DeclaringTypeFullName);

            request.AddInterfaceDeclaringType(typeof(IScanSettings)).AddInterfaceDeclaringType(typeof(ScanSettings));
            Assert.Equal("Rendario.Applications.SAL.IScanSettings", request.DeclaringTypeFullName);
            Assert.True(request.IsValid());
        }

        [Fact]
        public void IsValidNeedsANameTheExpectedParameterCountAndBothNameFields()
        {
            Assert.False(RequestCreator.CreateMethodRequest("").IsValid());
            // Without an argument, IsValid is expected to fail for a request with two parameters.
            Assert.False(WithParameters(2).IsValid());
            // Each of these two requests leaves either DeclaringTypeFullName or ToStringMethodName
            // unset in its initializer, and each is expected to fail.
            Assert.False(new MethodRequest { MethodName = "Do", MethodParameters = WithParameters(0).MethodParameters, ToStringMethodName = "" }.IsValid());
            Assert.False(new MethodRequest { MethodName = "Do", MethodParameters = WithParameters(0).MethodParameters, DeclaringTypeFullName = "" }.IsValid());
            Assert.True(WithParameters(2).IsValid(2));
        }
    }
}
