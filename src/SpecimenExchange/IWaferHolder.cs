using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Contains information about a holder containing wafers.
    /// </summary>
    /// <remarks>This interface was introduced to provide specimen information. </remarks>
    [Obsolete("Interface has been deprecated. Use interface ISample on SampleList property in the ISampleHolder interface instead.")]
    public interface IWaferHolder: IHolder, IIsAvailable
    {
        /// <summary>
        /// Gets the holder batch ID.
        /// </summary>
        /// <remarks>
        /// This property has been deprecated in favor of <see cref="ISample.Name"/>
        /// </remarks>
        [GetNonTargetObjectProperty] string BatchId { get; }
        /// <summary>
        /// Gets the holder wafer ID.
        /// </summary>
        /// <remarks>
        /// This property has been deprecated in favor of <see cref="ISample.Name"/>
        /// </remarks>
        [GetNonTargetObjectProperty] string WaferId { get; }
        /// <summary>
        /// Gets the holder container ID.
        /// </summary>
        /// <remarks>
        /// This property has been deprecated in favor of <see cref="ISample.Name"/>
        /// </remarks>        
        [GetNonTargetObjectProperty] string ContainerId { get; }
    }
}
