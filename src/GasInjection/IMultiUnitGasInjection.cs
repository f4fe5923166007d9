/*
 * Redeclares Gis with type IMultiUnitGis, which hides the IGis property inherited from
 * IGasInjection.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    public interface IMultiUnitGasInjection : IGasInjection
    {
        IMultiUnitGis Gis { get; }
    }
}
