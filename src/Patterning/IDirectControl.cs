namespace Rendario.Applications.SAL.Patterning
{
    using System;

    /// <summary>Interface for directly controlling the patterning engine</summary>
    public interface IDirectControl
    {
        /// <summary>Gets the current patterning state.</summary>
        PatterningEngineState State { get; }

        /// <summary>Gets or sets the patterning engine mode.</summary>
        PatterningMode Mode { get; set; }

        /// <summary>Gets the active pattern.</summary>
        int ActivePattern { get; }

        /// <summary>Starts the current pattern definition</summary>
        void Start();

        /// <summary>Stops the pattern once current definition has completed</summary>
        /// <remarks>If this method is called a grace time of up to 100 ms is given before the directcontrol state is set to PatterningIdle.
        ///     PatterningIdle is normalle reached after the pattern has completed.
        ///     The grace time is given in order to finalize dwell passes</remarks>
        void Stop();

        /// <summary>Resumes the current pattern from its current pause state</summary>
        void Resume();

        /// <summary>Pause the current pattern at the given pause state</summary>
        void Pause();      

        /// <summary>
        /// This event is triggered when the state of the direct control patterning
        /// engine has changed. The event handler receives a <see cref="Rendario.Applications.SAL.Patterning.PatterningEngineState"/> describing the new state.
        /// </summary>
        event EventHandler<EventArgs<PatterningEngineState>> StateChanged;

        /// <summary>
        /// This event is triggered when the active pattern has changed.  The event handler receives the patternId which is the 0 based index of the pattern that changed.
        /// If the pattern at index 2 is active, patternId=2.  Upon completion of the direct control session a patternId=-1 will be received by the event handler.
        /// </summary>
        event EventHandler<EventArgs<int>> ActivePatternChanged;
    }
}
