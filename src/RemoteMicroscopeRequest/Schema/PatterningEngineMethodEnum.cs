/*
 * Remote member names for a patterning engine: query, update, remove, add, execute patterns.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum PatterningEngineMethodEnum
	{
		GetAllPatterns,
		GetPatternParametersFromServer,
		UpdatePatternParameters,
		RemoveAllPatterns,
		Add,
		AddAndGetID,
		Execute
	}
}
