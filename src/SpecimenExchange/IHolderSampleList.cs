using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// List of the available samples ona holder
	/// </summary>
	public interface IHolderSampleList : IEnumerable<IHolderSample>
	{
		/// <summary>
		/// Gets current sample.
		/// Will be null if no active sample is set.
		/// </summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
		[TargetParameter]
		IHolderSample ActiveSample { get; set; }


		/// <summary>
		/// Number of the samples on the current / given holder
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Sets an active sample. Will simply make the given sample active regardless of the current
		/// load state.
		/// </summary>
		/// <param name="name">The name of the sample to make active.</param>
		void SetActiveSample(string name);

		/// <summary>
		/// Depending on the Holder the content of this parameter is a name (current implementation)
		/// or it can be any object provided by the holdering system.
		/// </summary>
		/// <param name="name">give the sample name</param>
		void SetActiveSample(string name, PostLoadAction postLoadAction);

		/// <summary>
		/// Depending on the Holder the content of this parameter is a name (current implementation)
		/// or it can be any object provided by the holdering system.
		/// </summary>
		/// <param name="holderSample">target sample, which will be brought into the active holder position</param>
		/// <param name="postLoadAction">defines the behavior after automated load action is complete</param>
		void SetActiveSample([TargetParameter] IHolderSample holderSample, PostLoadAction postLoadAction);

		/// <summary>
		/// Point to 'userlevel' to determine if user has ability to use the specific post loading action.
		/// </summary>
		PostLoadAction ActiveSampleSelectableActions { get; }

		/// <summary>
		/// contains the last given 'postLoadAction' setting; initial value is 'None'
		/// </summary>
		PostLoadAction PostActionSettings { get; set; }

		/// <summary>
		/// contains the user specific 'global' post load action database, which will be set
		/// immediatley in case of change
		/// </summary>
		PostLoadAction GlobalLoadActionSettings { get; set; }

		/// <summary>
		/// Gets the sample specific supported load actions
		/// </summary>
		PostLoadAction GetSelectablePostLoadAction([TargetParameter] IHolderSample sample);

		/// <summary>
		/// Wrapper function for the IF (RSF PSICS) UDP messages
		/// </summary>
		PostLoadAction GetSelectablePostLoadAction(string sampleName);

		/// <summary>
		/// Recives the event when active sample is have been changed because a set a new active
		/// sample
		/// </summary>
		event EventHandler<EventArgs<string>> ActiveSampleChanged;
	}
}
