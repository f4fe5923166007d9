namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Marker for the kind of device or value named by this interface.
    /// </summary>
    public interface IMuiStigmator : IStigmator
    {
    }
}
