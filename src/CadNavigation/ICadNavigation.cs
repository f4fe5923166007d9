/*
 * Gives access to the indexed CAD positions through a single property.
 */
namespace Rendario.Applications.SAL.CadNavigation
{
    public interface ICadNavigation
    {
        ICadPositions CadPositions { get; }
    }
}
