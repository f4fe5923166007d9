/*
 * Remote member names for listing, filtering and finding patterning applications and creating
 * pattern lists.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum PatterningMethodEnum
	{
		get_PatterningApplications,
		GetApplicablePatterningApplications,
		GetPatterningApplicationByName,
		CreatePatternList
	}
}
