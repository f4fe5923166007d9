namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Shapes of a pattern
	/// </summary>
	public enum PatternShapeTypeRemote
	{
		/// <summary>
		/// GeneralPattern is 0. NoPatternFound and UnKnownPattern are values of their own, not
		/// shapes.
		/// </summary>
		GeneralPattern,
		NoPatternFound,
		UnKnownPattern,
		Bitmap,
		Circle,
		CleaningCrossSection,
		Line,
		Polygon,
		Rectangle,
		RegularCrossSection,
		StreamFile,
		Stream
	}
}
