using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// A list of <see cref="ISample"/> objects
    /// </summary>
    public interface ISampleList : IEnumerable<ISample>
    {
        #region Indexers

        /// <summary>
        /// Indexer that returns a sample from the list
        /// </summary>
        /// <remarks>
        /// Index is 1 based and specifies a sample position according the <see cref="HolderSample.Index"/> property.
        /// If the sample has the same index as the index being retrieved then the sample is returned.
        /// </remarks>
        /// <param name="index">The Index of the enumerator to get</param>
        /// <returns>A <see cref="HolderSample"/> object representing a piece of material or substrate</returns>
        /// <exception cref="ArgumentException"> thrown by the indexer if a <see cref="MultiSample"/> with the given index does not exist</exception>
        ISample this[int index] { get; }

        #endregion

        /// <summary>
        /// The Index of the sample that is the ActiveSample. This property can be set to make a sample active.
        /// </summary>
        /// <exception cref="ArgumentException"> if there is no sample with the associated index. Or the holder is not available.</exception>
        [AffectsGetXYZTarget]
        int ActiveSampleIndex { get; set; }

        /// <summary>
        /// The sample that is the ActiveSample. This property can be set to make a sample active.
        /// </summary>
        /// <exception cref="System.ArgumentException"> if there is no sample with the associated index. Or the holder is not available.</exception>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
        [TargetParameter]
        ISample ActiveSample { get; set; }

        /// <summary>
        /// The number of samples in the <see cref="ISampleList"/>
        /// </summary>
        /// <remarks>
        /// This number can also be retrieved using the <see cref="System.Linq"/> method named Count()
        /// </remarks>
        int Count { get; }
    }
}
