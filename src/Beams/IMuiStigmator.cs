namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// The MUI stigmator of a beam (beside its plain stigmator).
    /// </summary>
    public interface IMuiStigmator : IStigmator
    {
    }
}
