using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Full frame scan settings of a beam, writable.
    /// </summary>
    public interface IFullFrameSettings : IWritableActualValue<FullFrameScanSettings>
    {
    }
}
