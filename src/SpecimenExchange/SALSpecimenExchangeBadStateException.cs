/*
 * An exception named for a bad specimen-exchange state. It derives directly from SALException, not
 * SALFunctionGroupException, so handlers that catch SALFunctionGroupException do not catch it. The
 * constructors forward to the base, so the two-argument form appends a COM message.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    [Serializable]
    public class SALSpecimenExchangeBadStateException : SALException
    {
        public SALSpecimenExchangeBadStateException()
        {
        }

        public SALSpecimenExchangeBadStateException(string description)
            : base(description)
        {
        }

        public SALSpecimenExchangeBadStateException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor participates in the process of deserializing a remote object.
        /// </summary>
        protected SALSpecimenExchangeBadStateException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
