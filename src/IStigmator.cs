using System.Xml.Serialization;
using Rendario.Common.Quantities;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// This class provides an interface for access of general stigmator.
    /// </summary>
    public interface IStigmator : IWritableTargetValue<Point<Voltage>>, ILogicalLimits<Point<Voltage>>, ISensitivity<Point<Voltage>>
    {
        /// <summary>
        /// Reset is separate from setting the target value.
        /// </summary>
        void Reset();
    }
}
