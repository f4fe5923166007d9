namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Landing energy and stage bias, with the switch that enables deceleration.
    /// </summary>
    public interface IBeamDeceleration : IIsAvailable
    {
        ILandingEnergy LandingEnergy { get; }
        IStageBias StageBias { get; }
        IBeamDecelerationEnabled BeamDecelerationEnabled { get; }
    }
}
