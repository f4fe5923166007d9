/*
 * Holds the settings for mixing sources: MixType picks 8-bit gray, 16-bit gray or RGB output,
 * alongside the MixSources list, the UpdateData flag and the CoupleRatios and Sources integers.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    using Rendario.Applications.SAL.SharedDataTypes;

    public interface IMixParameters
    {
        bool UpdateData { get; set; }

        int CoupleRatios { get; set; }

        int Sources { get; set; }

        MixType MixType { get; set; }

        [GetNonTargetObjectProperty]
        IList<MixSource> MixSources { get; set; }
    }
}
