/*
 * Entry point to the gas injection system, exposing its IGis through a single property.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    public interface IGasInjection
    {
        IGis Gis { get; }
    }
}
