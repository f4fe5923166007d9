/*
 * Lists the electron beam optical modes, with Standard as the default value.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public enum ElectronBeamOpticalMode
    {
        Standard,

        Analytical,

        FishEye
    }
}
