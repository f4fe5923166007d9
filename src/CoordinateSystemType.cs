/*
 * Names the coordinate systems a value can be expressed in. Values are implicit from zero, so
 * reordering changes the number behind each name.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public enum CoordinateSystemType
    {
        BeamCompensated,

        BeamControl,

        FullyMapped,

        Holder,

        Image,

        Integrated,

        MatrixUnits,

        None,

        PerAxisMapped,

        Raw,

        Specimen,

        UserUnits
    }
}
