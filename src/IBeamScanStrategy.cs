/*
 * Groups the interlacing and line-integration parts of a scan strategy.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IBeamScanStrategy
    {
        IScanInterlacing ScanInterlacing { get; }
        ILineIntegration LineIntegration { get; }        
    }
}
