/*
 * Reads and writes several duty cycles at once as a string-keyed map of Percent values, with
 * availability reported through IIsAvailable.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    using System.Collections.Generic;

    using Rendario.Common.Quantities;

    public interface IGasDutyCycles : IIsAvailable
    {
        IDictionary<string, Percent> GetValue();

        void SetValue(IDictionary<string, Percent> gasDutyCycles);
    }
}
