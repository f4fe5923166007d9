using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// A grid holder has a list of grids. SampleHolder Id + GridHolder Id = Grid holder Id
	/// </summary>
	public interface IGridHolder
	{
		/// <summary>
		/// gets the current semiHolderId
		/// </summary>
		[GetNonTargetObjectProperty]
		string Id { get; }

		/// <summary>
		/// Return the 'sample' name, meaning the name of the sample which belongs to the given SampleHolder.
		/// </summary>
		[GetNonTargetObjectProperty]
		string HolderSampleId { get; }

		/// <summary>
		/// Return the HolderId, meaning the 'holder' id to which the GridHolder belongs.
		/// </summary>
		[GetNonTargetObjectProperty]
		string HolderId { get; }

		/// <summary>
		/// Retrieves the grids of the grid holder.
		/// </summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
		IList<IGrid> Grids { get; }
	}
}
