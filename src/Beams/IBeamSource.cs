namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Source settings: emission current, extractor voltage and suppressor voltage.
    /// </summary>
    public interface IBeamSource
    {
        IBeamSourceEmissionCurrent EmissionCurrent { get; }
        IBeamSourceExtractorVoltage ExtractorVoltage { get; }
        IBeamSourceSuppressorVoltage SuppressorVoltage { get; }
    }
}
