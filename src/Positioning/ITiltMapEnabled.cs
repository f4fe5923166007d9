namespace Rendario.Applications.SAL.Positioning
{
	/// <summary>
	/// Enables or disables the current tilt setup map
	/// </summary>
	public interface ITiltMapEnabled : IWritableActualValue<bool>
	{
		/// <summary>
		/// Updates the current tilt setup map in accordance with the current stage positions
		/// </summary>
		/// <remarks>
		/// Clears the current differential tilt values to enable the sample tilt pivot to be moved
		/// in the Z direction. Space for the clearing is required in the tilt setup map. This
		/// method will fail if the current tilt values are not sufficient for clearing, such as
		/// when a corrective tilt is needed. Use the canRefreshTiltMap() to determine if the
		/// current tilt values can be cleared successfully.
		/// </remarks>
		void RefreshTiltMap();
	}
}
