namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Automatic electron beam mode of the UC and metrology mode controls, writable.
    /// </summary>
    public interface IElectronBeamAutoBeamMode : IWritableTargetValue<bool>
    {
    }
}
