namespace Rendario.Applications.SAL.InstrumentServices
{
    /// <summary>
    /// Interface describing the instrument services on the SAL
    /// </summary>
    public interface IInstrumentServices
    {
        /// <summary>Gets the InstrumentAlarm interface.</summary>
        IInstrumentAlarmService AlarmService { get; }

        /// <summary>Gets the InstrumeniInformation interface.</summary>
        IInstrumentInfo InstrumentInfo { get;}

        /// <summary>Gets the system status interface</summary>
        ISystemStatus SystemStatus { get;}

        /// <summary>GetInstrumentSessionInfo interface</summary>
        IInstrumentSessionInfo InstrumentSessionInfo { get; }
    }
}
