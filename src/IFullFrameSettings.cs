using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Writable actual value.
    /// </summary>
    public interface IFullFrameSettings : IWritableActualValue<FullFrameScanSettings>
    {
    }
}
