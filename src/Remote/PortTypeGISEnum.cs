namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Kinds of GIS ports
	/// </summary>
	public enum PortTypeGISEnum
	{
		/// <summary>
		/// Unknown 0, NotApplicable 1, Single 2, Multi 3; a default field reads Unknown.
		/// </summary>
		Unknown,
		NotApplicable,
		Single,
		Multi
	}
}
