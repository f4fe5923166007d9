using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Sets an X and Y output for a cell given by two indexes.
    /// </summary>
    public interface IParameterTable2D2DItem : IIsAvailable
    {
        void SetOutputValue(int indexI, int indexJ, double outputValueX, double outputValueY);

        void GetLimits(out double outputValueXMin, out double outputValueXMax, out double outputValueYMin, out double outputValueYMax);

        void GetIndexI(double inputValueI, out int indexI);
    }
}
