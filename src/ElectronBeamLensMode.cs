/*
 * Lists the electron beam lens modes. Values are implicit, so FieldFree is 0 and the default.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public enum ElectronBeamLensMode
    {
        FieldFree,

        Immersion,

        EDX,

        Intermediate,

        Cathode,

        FIBImmersion
    }
}
