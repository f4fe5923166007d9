/*
 * A one-dimensional lookup table. Entries pair an input with an output, and GetIndex finds the
 * index for an input. Output values can be set per index within the limits, and results come back
 * through out parameters.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IParameterTable1D1DItem : IIsAvailable
    {
        void GetEntry(out double inputValue, out double outputValue, int index);

        void GetIndex(double inputValue, out int index);

        void GetLimits(out double outputValueMin, out double outputValueMax);

        void SetOutputValue(int index, double outputValue);

        void GetSize(out int size);
    }
}
