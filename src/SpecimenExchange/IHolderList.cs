using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// List of the available holders
	/// </summary>
	///<remarks>
	///<para>now type selection supported by default 4 sample slot type holder (no ID) and user bulk
	/// specimen holder</para>
	///<para>future manual type selection by chip type selection</para>
	///<para>next generation of sample holder present list</para>
	///</remarks>
	public interface IHolderList : IEnumerable<IHolder>, IIsAvailable
	{
		/// <summary>
		/// Determines if holderID is available.
		/// </summary>
		IHolderID HolderID { get; }

		/// <summary>
		/// Obtains the holder with the id specified.
		/// </summary>
		/// <param name="id">holder id</param>
		/// <returns>holder if such is found, otherwise null</returns>
		IHolder this[int id] { get; }

		/// <summary>
		/// Obtains the very corresponding holderID.
		/// </summary>
		/// <returns>current holder</returns>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
		IHolder CurrentHolder { get; }

		/// <summary>
		/// Determines if a holder for the specified holderID is in the list.
		/// </summary>
		/// <param name="id">holder id</param>
		/// <returns>true if such holder resides in the list, false otherwise</returns>
		bool IsHolderIdValid(int id);
	}
}
