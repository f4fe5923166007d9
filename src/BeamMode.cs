/*
 * Enumerates beam modes, with lens, optical and named application modes in one list. Values are
 * implicit from zero, so inserting a member renumbers every later one.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public enum BeamMode
    {
        Cathode,

        Analytical,

        FibImmersion,

        FieldFree,

        Immersion,

        Intermediate,

        FishEye,

        Standard,

        OptiPlan,

        OptiTilt,

        Expert,

        General,

        VolumeScope,

        IMLStandard,

        BSEFiltering,

        xGeneral,

        xProbing,

        LargeFoV,

        SingleBeamlet,

        MultiBeamTile,
    }
}
