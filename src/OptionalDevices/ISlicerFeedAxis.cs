namespace Rendario.Applications.SAL.OptionalDevices
{
    /// <summary>
    /// Marker for the kind of device or value named by this interface.
    /// </summary>
    public interface ISlicerFeedAxis : ISlicerAxis
    {
    }
}
