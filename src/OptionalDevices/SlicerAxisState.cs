/*
 * These are the states reported by slicer axes. Uninitialized is zero, so it is the default value.
 */
namespace Rendario.Applications.SAL.OptionalDevices
{
    public enum SlicerAxisState
    {
        Uninitialized,
        Ready,
        Moving,
        Error
    }
}
