/*
 * Checks how ConcatErrorMessages joins the messages of a list of validation errors.
 */
using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.Infrastructure;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class ValidationErrorTests
    {
        /// <summary>
        /// The second error has no property name and the third has no message. Only the messages
        /// shape the output.
        /// </summary>
        private static readonly IList<IValidationError> Errors = new List<IValidationError>
        {
            new ValidationError("DwellTime", "Dwell time too short"),
            new ValidationError(null, "Frames must be >= 1"),
            new ValidationError("ReducedArea", null)
        };

        [Fact]
        public void MessagesAreJoinedWithTheSeparatorOrANewLine()
        {
            // The separator goes between entries. The third error's null message adds an empty
            // entry, which is why the text ends with "; ". A single error gets no separator, and
            // an empty list gives an empty string.
            Assert.Equal("Dwell time too short; Frames must be >= 1; ", Errors.ConcatErrorMessages("; "));
            // Without an argument the separator is Environment.NewLine.
            Assert.Equal("Dwell time too short" + Environment.NewLine + "Frames must be >= 1" + Environment.NewLine, Errors.ConcatErrorMessages());
            Assert.Equal("only", new List<IValidationError> { new ValidationError("A", "only") }.ConcatErrorMessages("|"));
            Assert.Equal(string.Empty, new List<IValidationError>().ConcatErrorMessages());
        }
    }
}
