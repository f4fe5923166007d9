/*
 * Except NONE and TO_STRING_SECONDARY_METHOD, every entry starts with PROXY_ and names a returned
 * object, and many mirror a method enum here, e.g. PROXY_GET_STEM4 and
 * RetractableDeviceManagerMethodEnum.GetStem4.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	/// <summary>
	/// Processing applied to the result of a remote invocation
	/// </summary>
	public enum PostInvokeProcessingEnum
	{
		/// <summary>
		/// Values follow declaration order from zero, so inserting an entry shifts the number of
		/// every later one.
		/// </summary>
		NONE,
		TO_STRING_SECONDARY_METHOD,
		PROXY_GISPORT,
		PROXY_GISPORTS_LIST,
		PROXY_PATTERNING_APP,
		PROXY_PATTERNING_APP_LIST,
		PROXY_GRIDHOLDER_LIST_OF_GRIDS,
		PROXY_GRIDHOLDER_LIST_OF_HOLDERS,
		PROXY_GET_EXCHANGE_DEVICE,
		PROXY_EXCHANGE_DEVICES_LIST,
		PROXY_LOADLOCK_INT_EXT_EXCHANGE,
		PROXY_GET_RETRACTABLE_DEVICE_LIST,
		PROXY_GET_STEM4,
		PROXY_SERVICE_VIEW_ELEMENT_LIST,
		PROXY_GET_VACUUM_COMPARTMENT,
		PROXY_VACUUM_COMPARTMENTS_LIST,
		PROXY_ENGINE_GET_PATTERN,
		PROXY_ENGINE_ALL_PATTERN_LIST,
		PROXY_ENGINE_REMOVE_ALL_PATTERNS,
		PROXY_ENGINE_ADD_PATTERN,
		PROXY_ENGINE_UPDATE_PATTERN,
		PROXY_ENGINE_EXECUTE,
		PROXY_CREATE_PATTERN,
		PROXY_CLONE_PATTERN,
		PROXY_CREATE_PATTERN_LIST,
		PROXY_NAV_DEVICES_AVAILABLE_DEVICES,
		PROXY_SLICER_AVAILABLE_VELOCITIES_FOR_MOVE,
		PROXY_IHolderList_with_IMuliSampleHolder2_items,
		PROXY_IMultiSampleHolder2,
		PROXY_IHolderSampleList,
		PROXY_IHolderSample,
		PROXY_ISample
	}
}
