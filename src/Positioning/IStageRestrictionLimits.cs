using System;
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Positioning
{
	/// <summary>
	/// Services stage restriction limits
	/// </summary>
	public interface IStageRestrictionLimits : IIsAvailable
	{
		/// <summary>
		/// Sets or determines if oversize wafer presence detected or not
		/// </summary>
		bool IsOversizeWaferPresent { get; set; }

		/// <summary>
		/// Current stage restriction limits
		/// </summary>
		[GetNonTargetObjectProperty]
		Limit<Point<Length>> CurrentLimits { get; }


		/// <summary>
		/// Event is fired when the stage restriction limit has changed
		/// </summary>
		event EventHandler StageRestrictionLimitsChanged;
	}
}
