/*
 * Lists gas needle positions for a named application file, behind an availability check.
 */
namespace Rendario.Applications.SAL.Patterning
{
    public interface IGasNeedlePosition : IIsAvailable
    {
        string[] GetGasNeedlePositions(string applicationFileName);
    }
}
