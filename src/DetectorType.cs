/*
 * Enumerates detector hardware types in one flat list. Values are implicit from zero, so the
 * position of each member fixes its number, and any insertion renumbers the members after it.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public enum DetectorType
    {
        /// <summary>
        /// None is first, so default(DetectorType) is None (value 0).
        /// </summary>
        None,

        TLD,

        SED,

        CDEM,

        DualBSD,

        QuadBSD,

        STEM,

        IR,

        OM,

        Mix,

        BSD,

        LFD,

        GBSD,

        GSED,

        ETD,

        PMT,

        External,

        IR2,

        STEM3,

        GAD,

        LVD,

        CRD,

        TLD2,

        InColumnBSD,

        LVSED,

        SingleBSD,

        IRCameraDetector,

        HiResOptical,

        HiResOpticalLowMag,

        ICE,

        NOC,

        ABS,

        CBS,

        GAD2,

        SICD,

        ECD,

        Mirror,

        STEM3_GMode,

        T1,

        T2,

        T3,

        VsABS,

        VsCBS,

        LmABS,

        LmCBS,

        LmABS2,

        LmCBS2,

        VsGAD,

        STEM4,

        SlicerCamera,

        CLD,

        MeridianE1,

        MeridianE2,

        AreaScanCamera,
    }
}
