namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Abstracts the user configuration of the SAL
    /// </summary>
    public interface ISALConfiguration
    {
        /// <summary>
        /// Settings that configure the connection.
        /// </summary>
        ConnectionSettings ConnectionSettings { get; }
        IBeamSettingsCollection BeamSettingsCollection { get; }
        GasInjectionSettings GasInjectionSettings { get; }
        PositioningSettings PositioningSettings { get; }
        /// <summary>
        /// A plain flag read from configuration.
        /// </summary>
        bool EnableDCFIWithCVL { get; }
    }
}
