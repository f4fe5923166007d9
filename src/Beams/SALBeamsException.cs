/*
 * Exception type for the beams group. Its constructors only pass the message and inner exception
 * on to SALFunctionGroupException.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Beams
{
    [Serializable]
    public class SALBeamsException : SALFunctionGroupException
    {
        public SALBeamsException()
        {
        }

        public SALBeamsException(string description)
            : base(description)
        {
        }

        public SALBeamsException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor lets formatter-based deserialization restore the [Serializable]
        /// exception.
        /// </summary>
        protected SALBeamsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
