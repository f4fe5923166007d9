/*
 * Holds four coefficients, A0 to A3, for one axis; as a struct it is copied by value.
 */
namespace Rendario.Applications.SAL
{
    public struct DcmDriftCorrectionParametersSingleAxis
    {
        public double A0;
        public double A1;
        public double A2;
        public double A3;
    }
}
