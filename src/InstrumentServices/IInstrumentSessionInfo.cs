namespace Rendario.Applications.SAL.InstrumentServices
{
    using System;
    using SharedDataTypes;

    /// <summary>
    /// Instrument information Instrument service interface regarding wich user has logged in, what type of authorisation the user has
    /// </summary>
    public interface IInstrumentSessionInfo
    {
        /// <summary>
        /// The event handler triggered when a new user logs on
        /// </summary>
        event EventHandler<EventArgs<UserDetails>> UserLoggedIn;
        
        /// <summary>
        /// The event handler triggered when a user logs off
        /// </summary>
        event EventHandler<EventArgs> UserLoggedOut;

        /// <summary>
        /// The event handler triggered when the current user measter level has changed
        /// level
        /// </summary>
        event EventHandler<EventArgs<UserDetails>> UserLevelChanged;

        /// <summary>
        /// The event handler triggered when the service login
        /// status has changed
        /// </summary>
        event EventHandler<EventArgs<bool>> ServiceLoginChanged;

        /// <summary>
        /// Is someone logged in to the Instrument
        /// </summary>
        bool LoggedIn { get; }

        /// <summary>
        /// The login name of the user currently controlling the SAL.
        /// </summary>
        [GetNonTargetObjectProperty]
        string UserName { get; }        

        /// <summary>
        /// The access level of the user currently controlling the SAL.
        /// </summary>
        [GetNonTargetObjectProperty]
        string UserLevel { get; }

        /// <summary>
        /// Is this a service login
        /// </summary>
        bool ServiceLoggedIn { get; }
    }
}
