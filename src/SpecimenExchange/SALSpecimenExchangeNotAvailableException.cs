/*
 * An exception named for specimen exchange being unavailable. It derives directly from
 * SALException rather than SALFunctionGroupException, so handlers that catch
 * SALFunctionGroupException miss it. The constructors only forward, and the two-argument form
 * appends a COM inner message.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    [Serializable]
    public class SALSpecimenExchangeNotAvailableException : SALException
    {
        public SALSpecimenExchangeNotAvailableException()
        {
        }

        public SALSpecimenExchangeNotAvailableException(string description)
            : base(description)
        {
        }

        public SALSpecimenExchangeNotAvailableException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor participates in the process of deserializing a remote object.
        /// </summary>
        protected SALSpecimenExchangeNotAvailableException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
