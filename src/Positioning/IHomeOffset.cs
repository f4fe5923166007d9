namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Home offset of one stage axis (R, T, X, Y or Z), writable within its logical limits.
    /// </summary>
    public interface IHomeOffset : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
