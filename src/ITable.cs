/*
 * A table of entries, each an input value with an X and a Y output, read by index through out
 * parameters. SetOutputValue writes only the outputs, and the size comes back through an out
 * parameter.
 */
namespace Rendario.Applications.SAL
{
    public interface ITable : IIsAvailable
    {
        void GetEntry(out double inputValue, out double valueX, out double valueY, int index);
        void GetLimits(out double outputValueXMin, out double outputValueXMax, out double outputValueYMin, out double outputValueYMax);
        void SetOutputValue(int index, double valueX, double valueY);
        void GetSize(out int size);
    }
}
