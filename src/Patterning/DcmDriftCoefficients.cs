namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Immutable drift step in X and Y as a fraction of the FOV, with a time offset in seconds.
  /// </summary>
  public class DcmDriftCoefficientParameters
  {
    /// <summary>
    /// step drift in X in fraction of FOV
    /// </summary>
    public readonly double AbsoluteDriftX;

    /// <summary>
    /// step drift in Y in fraction of FOV
    /// </summary>
    public readonly double AbsoluteDriftY;

    /// <summary>
    /// time offset in seconds
    /// </summary>
    public readonly double TimeOffset;

    public DcmDriftCoefficientParameters(double xAbsDrift, double yAbsDrift, double timeOffset)
    {
      AbsoluteDriftX = xAbsDrift;
      AbsoluteDriftY = yAbsDrift;
      TimeOffset = timeOffset;
    }
  }

  /// <summary>
  /// Four X and four Y coefficients, with no constraints enforced here.
  /// </summary>
  public class DcmDriftCoefficientsData
  {
    #region Properties

    public double X0
    {
      get; set;
    }

    public double X1
    {
      get; set;
    }

    public double X2
    {
      get; set;
    }

    public double X3
    {
      get; set;
    }

    public double Y0
    {
      get; set;
    }

    public double Y1
    {
      get; set;
    }

    public double Y2
    {
      get; set;
    }

    public double Y3
    {
      get; set;
    }
    #endregion
  }
}
