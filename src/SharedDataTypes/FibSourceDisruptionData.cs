using Rendario.Common.Quantities;
using System;

namespace Rendario.Applications.SAL.SharedDataTypes
{
    /// <summary>
    /// Fib source disruption data class encapsulates the event arguments that
    /// are passed on to the <see cref="IFibViewImager"/> <see cref="IFibViewImager.FIBSourceDisrupted"/> event.
    /// </summary>
    public class FibSourceDisruptionData
    {
        /// <summary>
        /// Gets/sets the type of the FIB source disruption being tracked by the event
        /// as an enum of type <see cref="FibSourceDisruptionType"/>.
        /// </summary>
        public FibSourceDisruptionType DisruptionType { get; set; }

        /// <summary>
        /// Gets/sets the period of time since the disruption event.
        /// </summary>
        public TimeSpan TimeSinceLastEvent { get; set; }
    }
}
