/*
 * Adds lifetime and expected lifetime, both as long values, to a single gas port.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    public interface ISinglePortGis
      : IGisPort
    {
        long LifeTime { get; }

        long ExpectedLifeTime { get; }
    }
}
