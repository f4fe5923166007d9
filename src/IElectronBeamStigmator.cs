using System.Xml.Serialization;
using Rendario.Common.Quantities;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// This class provides an interface for access of electron beam stigmator.
    /// </summary>    
    public interface IElectronBeamStigmator : IStigmator, IMemoryTable
    {
        /// <summary>
        /// Adds an automatic rotation offset to the general stigmator and memory table.
        /// </summary>
        IAutoRotationOffset AutoRotationOffset { get; }

    }
}
