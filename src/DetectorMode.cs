/*
 * Enumerates detector modes: signal kinds, segment selections and combinations such as AplusB, and
 * colour channels. Values are implicit from zero, so a new member belongs at the end or it shifts
 * the numbers of every later member.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public enum DetectorMode
    {
        /// <summary>
        /// None is first, so an unset DetectorMode field defaults to it (value 0).
        /// </summary>
        None,

        SecondaryElectrons,

        SecondaryIons,

        BackscatterElectrons,

        ChargeNeutralization,

        DownHoleVisibility,

        Custom,

        SegmentA,

        SegmentB,

        ZContrast,

        Topography,

        CathodoLuminescence,

        Mix,

        BrightField,

        DarkField,

        Angular,

        AngularPartial,

        AngularPartialComplement,

        Custom2,

        Custom3,

        AplusB,

        AminusB,

        BeamDeceleration,

        LowAngle,

        HighAngle,

        AnularB,

        AnularC,

        AnularA,

        InnerMinusOuter,

        All,

        AnularD,

        Scintillation,

        DarkField1,

        DarkField2,

        DarkField3,

        DarkField4,

        Custom4,

        Custom5,

        SegmentC,

        SegmentD,

        CplusD,

        Red,

        Green,

        Blue,

        Panchromatic,

        GreenPlusBlue,

        RedPlusPanchromatic,
    }
}
