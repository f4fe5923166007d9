using System;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Represents an exchange device for transferring items from a load lock in or out of the instrument.
	/// </summary>
	public interface ILoadLockExchangeDevice : IExchangeDevice, IHintable
	{
		/// <summary>
		/// Provides access to loadlock load operation
		/// </summary>
		ILoadLockLoad Load { get; }

		/// <summary>
		/// Provides access to loadlock unload operation
		/// </summary>
		ILoadLockUnload Unload { get; }

		/// <summary>
		/// Provides access to loadlock recovery operation
		/// </summary>
		ILoadLockRecovery Recovery { get; }

		/// <summary>
		/// Provides access to loadlock enter/exit automated mode operations
		/// </summary>
		ILoadLockAutomatedMode AutomatedMode { get; }

		/// <summary>
		/// Provides access to chamber docked operations
		/// </summary>
		ILoadLockChamberDocked ChamberDocked { get; }

		/// <summary>Returns the exterior exchange implementation if
		/// available otherwise returns null.</summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
		IExteriorExchange ExteriorExchange { get; }

		/// <summary>Returns the interior exchange
		/// implementation if available otherwise returns null.</summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
		IInteriorExchange InteriorExchange { get; }

		/// <summary>
		/// Provides loadlock sense service
		/// </summary>
		ISense Sense { get; }

		/// <summary>
		/// Provides current loadlock state
		/// </summary>
		SdbLoadLockState StateAsEnum { get; }

		/// <summary>
		/// Event is sent if loadlock state changes
		/// </summary>
		event EventHandler<EventArgs<SdbLoadLockState>> LoadLockStateChanged;
	}
}
