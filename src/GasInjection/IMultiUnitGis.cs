/*
 * Lists the gas applications across multi-GIS units as an array.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    public interface IMultiUnitGis
    {
        IMultiGisPortGasApplication[] GasApplications { get; }
    }
}
