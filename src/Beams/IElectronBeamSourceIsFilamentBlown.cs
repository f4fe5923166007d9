namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether the filament of the electron source is blown, read-only.
    /// </summary>
    public interface IElectronBeamSourceIsFilamentBlown : IActualValue<bool>
    {
    }
}
