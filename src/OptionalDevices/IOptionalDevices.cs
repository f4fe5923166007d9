/*
 * Groups optional hardware, and only a slicer is exposed here.
 */
namespace Rendario.Applications.SAL.OptionalDevices
{
    using SharedDataTypes;

    public interface IOptionalDevices
    {
        ISlicer Slicer { get; }
    }
}
