namespace Rendario.Applications.SAL.OptionalDevices
{
    /// <summary>
    /// The feed axis of the slicer.
    /// </summary>
    public interface ISlicerFeedAxis : ISlicerAxis
    {
    }
}
