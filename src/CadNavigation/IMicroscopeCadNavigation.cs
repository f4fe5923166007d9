/*
 * Exposes the CAD navigation facade through a single property.
 */
namespace Rendario.Applications.SAL.CadNavigation
{
    public interface IMicroscopeCadNavigation
    {
        ICadNavigation CadNavigation { get; }
    }
}
