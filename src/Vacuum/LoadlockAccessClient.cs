namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>Enumeration of vacuum valve LockOpen client IDs.</summary>
    public enum LoadlockAccessClient
    {
        /// <summary>Unknown</summary>
        Unknown = -1,

        /// <summary>None</summary>
        None = 0,

        /// <summary>XT Platform</summary>
        XtPlatform = 1,

        /// <summary>Third party exchange</summary>
        ThirdPartyExchange = 2,

        /// <summary>Wizsteps</summary>
        Wizsteps = 3,

        /// <summary>OM Test</summary>
        OmTest = 4,

        /// <summary>Other OM client</summary>
        OtherOmClient = 5,

        /// <summary>Offset</summary>
        SetOffset = 64
    }
}
