/*
 * Selects whether a CAD position is given in stage coordinates or in raw CAD coordinates.
 */
namespace Rendario.Applications.SAL.CadNavigation
{
    public enum CadCoordinateSystem
    {
        Stage,

        RawCad
    }
}
