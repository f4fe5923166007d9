namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interface to configure<see cref="IValveLockClientID"/><see cref="IValveLockOpen"/><see cref="IValveUnlockOpened"/> LockClient property.
    /// </summary>
    public interface IValveLockClient
    {
        /// <summary>
        /// Gets or sets the LoadlockAccessClient of <see cref="IValveLockClientID"/><see cref="IValveLockOpen"/><see cref="IValveUnlockOpened"/>.
        /// </summary>
        LoadlockAccessClient LockClient { get; set; }
    }
}
