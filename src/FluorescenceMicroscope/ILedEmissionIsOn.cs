namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Emission state of a fluorescence microscope LED, writable.
    /// </summary>
    public interface ILedEmissionIsOn : IWritableTargetValue<bool>
    {
    }
}
