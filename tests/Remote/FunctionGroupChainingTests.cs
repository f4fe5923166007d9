/*
 * Checks the string keys that name server-side targets. Function groups are chained with ->, and
 * method names and arguments are joined with +. Further suffixes mark pattern parameters,
 * duplicate creations, list entries and generic methods. Make and extract calls are paired to show
 * what comes back, with empty or missing parts mapping to the null marker or to an index of -1.
 */
using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Chaining names and parameter strings that name server-side targets.
    /// </summary>
    public class FunctionGroupChainingTests
    {
        /// <summary>
        /// A chain of two groups followed by the created method and its argument, each after a +.
        /// </summary>
        private const string CreatedLine = "Patterning->PatternFactory->+CreateLine+Electron";

        [Fact]
        public void PatternParameterGivesBackItsChainingNameAndId()
        {
            // The parameter string holds no -> separator, so the extracted name must go through
            // the cleanup call before it equals the chain again.
            string parameter = FunctionGroupChaining.MakePatternRemoteParameterSubstitution(17, CreatedLine);

            (string name, int id) = FunctionGroupChaining.ExtractPatternParameterID(parameter);

            Assert.Equal((CreatedLine, 17), (FunctionGroupChaining.CleanupPatternParameterFGPNWithCorrectChainSeparator(name), id));
            Assert.DoesNotContain("->", parameter);
        }

        [Fact]
        public void PatternParameterWithoutNameOrIdGivesTheNullMarkerAndMinusOne()
        {
            // An empty name gives the text null, which extracts to id -1, and cleanup also turns a
            // null name into null.
            Assert.Equal("null", FunctionGroupChaining.MakePatternRemoteParameterSubstitution(17, ""));
            Assert.Equal(("null", -1), FunctionGroupChaining.ExtractPatternParameterID("null"));
            Assert.Equal("null", FunctionGroupChaining.CleanupPatternParameterFGPNWithCorrectChainSeparator(null));
        }

        /// <summary>
        /// Index 0 appends +REF0, while -1 appends nothing, and a name without the suffix extracts
        /// with index 0.
        /// </summary>
        [Theory]
        [InlineData(0, CreatedLine + "+REF0", 0)]
        [InlineData(-1, CreatedLine, 0)]
        public void DuplicateCreateIndexGivesBackNameAndIndex(int index, string expectedName, int expectedIndex)
        {
            string name = FunctionGroupChaining.AppendDuplicateCreateObjectIndex(CreatedLine, index);

            Assert.Equal(expectedName, name);
            Assert.Equal((CreatedLine, expectedIndex), FunctionGroupChaining.ExtractCreateObjectIndex(name));
        }

        [Fact]
        public void DuplicateCreateIndexThatIsNotANumberGivesMinusOne()
        {
            // A suffix that is not a number stays part of the name and gives index -1.
            Assert.Equal((CreatedLine + "+REFx", -1), FunctionGroupChaining.ExtractCreateObjectIndex(CreatedLine + "+REFx"));
        }

        [Fact]
        public void TargetKeysJoinPrefixMethodAndArgumentsWithTheirSeparators()
        {
            // Passing true puts -> after the prefix, while false joins with + only. Each argument
            // follows its own +, null is written as null, and a list is written as its items in
            // brackets.
            Assert.Equal(
                "Patterning->+GetApplicablePatterningApplications+Electron",
                FunctionGroupChaining.MakeGetXYZInterfaceTargetKey("Patterning", true, "GetApplicablePatterningApplications", Common.Metadata.BeamType.Electron));
            Assert.Equal("Holders+GetGridHolder+2+4", FunctionGroupChaining.MakeGetXYZInterfaceTargetKey("Holders", false, "GetGridHolder", 2, 4));
            Assert.Equal("Gis->+GetPortByName+null", FunctionGroupChaining.MakeGetXYZInterfaceTargetKey("Gis", true, "GetPortByName", (object)null));
            Assert.Equal("Gis->+GetPorts+[a, bc]", FunctionGroupChaining.MakeGetXYZInterfaceTargetKey("Gis", true, "GetPorts", new List<string> { "a", "bc" }));
            Assert.Equal("Gis->+Ports+INDEX3", FunctionGroupChaining.GetKeyForIndexedTargetInList("Gis->+Ports", 3));
            Assert.Equal("Holders->+Holders+ID5", FunctionGroupChaining.GetIDKeyForTargetInList("Holders->+Holders", 5));
            // Type arguments use their short names, comma-joined without spaces, and an empty list
            // leaves the plain method name.
            Assert.Equal("GetSystemInfo<Double,Int32>", FunctionGroupChaining.MakeGenericMethodNameKey("GetSystemInfo", new[] { typeof(double), typeof(int) }));
            Assert.Equal("GetSystemInfo", FunctionGroupChaining.MakeGenericMethodNameKey("GetSystemInfo", new Type[0]));
            Assert.Throws<NullReferenceException>(() => FunctionGroupChaining.MakeGetXYZInterfaceTargetKey(" ", true, "GetPortByName"));
        }
    }
}
