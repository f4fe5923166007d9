using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// An object that represents a sample as used by the holders
    /// </summary>
    public interface ISample
    {
        /// <summary>
        /// Gets a unique index that identifies the sample object on the specific holder. 
        /// </summary>
        /// <remarks>Index is a 1 based value that is the position of this sample in the HolderSamples collection</remarks>
        [UniqueIdentifierOnServer]
        int Index { get; }
    }
}
