/*
 * Scan mode as a writable target value, and also as a direct Mode property.
 */
using System.Xml.Serialization;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IScanMode : IWritableTargetValue<ScanMode>
    {
        ScanMode Mode { get; set; }
    }
}
