namespace Rendario.Applications.SAL.Patterning
{
    /// <summary>Callback that provides updated drift coefficients for the given parameters</summary>
    public delegate DcmDriftCoefficientsData DriftCoefficientsUpdate(DcmDriftCoefficientParameters coefficientParams);
}
