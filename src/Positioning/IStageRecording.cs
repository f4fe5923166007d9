namespace Rendario.Applications.SAL.Positioning
{
	/// <summary>
	/// Provides a diagnostic guide to failures of the stage motion controller
	/// </summary>
	public interface IStageRecording : IIsAvailable
	{
		/// <summary>
		/// Specifies the conditions for triggering the recorder
		/// </summary>
		/// <param name="traceDefinition">Conditions under which recording needs to take place</param>
		/// <remarks>
		/// The tracing operation is accomplished by miltiple layers in the motion controller. Each
		/// system is coded with trace-point which can be included or excluded from the recording
		/// process. A valid trace definition is a 32-bit binary number, i.e. 0x00000000 to
		/// 0xFFFFFFFF. The default trace definition is 35-0x420023b and is typically used to detect
		/// stage suspensions.
		/// </remarks>
		void StageRecordingStartTrace(string traceDefinition);

		/// <summary>
		/// Stop the recorder
		/// </summary>
		/// <remarks>
		/// For a more complete understanding of the history of the stage motion controller which
		/// have led up to a failure it is recommended to let the recorder operate as long as
		/// possible. When the instrument is shutting down or crashes the recorder is stopped
		/// automatically.
		/// </remarks>
		void StageRecordingStopTrace();
	}
}
