using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Assists to get the grid holder.
	/// </summary>
	public interface IGridHolderProvider : IIsAvailable
	{
		/// <summary>
		/// Retrieves the grid holder from the Holder with id holderId and with semiHolderId
		/// GridHolderId.
		/// </summary>
		/// <param name="holderId">holderId of the registered holder</param>
		/// <param name="gridHolderId">gridHolderId</param>
		[GetXYZInterfaceMethod(true, false)]
		IGridHolder GetGridHolder(string holderId, string gridHolderId);

		/// <summary>
		/// Retrieves grid holders from the registered holders
		/// </summary>
		/// <param name="holderId">The id of the holder</param>
		[GetXYZInterfaceMethod(true, false)]
		List<IGridHolder> GetGridHoldersForHolder(string holderId);
	}
}
