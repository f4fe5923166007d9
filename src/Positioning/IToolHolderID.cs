using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Positioning
{
	/// <summary>
	/// Interface provides access to the set type and the available tool holder IDs
	/// </summary>
	public interface IToolHolderID : IIsAvailable
	{
		/// <summary>
		/// Name of the configured current holder
		/// </summary>
		[GetNonTargetObjectProperty]
		string CurrentHolder { get; set; }

		/// <summary>
		/// Available name of the holder
		/// </summary>
		[GetNonTargetObjectProperty]
		string[] AvailableHolders { get; }

		/// <summary>
		/// Event to indicate the current holder has changed
		/// </summary>
		event EventHandler<EventArgs<string>> CurrentHolderChanged;
	}

}
