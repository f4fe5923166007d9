/*
 * An aperture set addressed by index. Callers read Count, fetch one aperture with
 * GetApertureByIndex, and choose an aperture through SelectedIndex or by beam current.
 * GetApertureIndexByBeamCurrent returns an index, while SelectApertureByBeamCurrent returns
 * nothing.
 */
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.SharedDataTypes;
using System;

namespace Rendario.Applications.SAL.Beams
{
    public interface IApertures
    {
        int Count { get; }

        [GetXYZInterfaceMethod]
        IAperture GetApertureByIndex(int index);

        int SelectedIndex { get; set; }

        int GetApertureIndexByBeamCurrent(Current beamCurrent);
        void SelectApertureByBeamCurrent(Current beamCurrent);
        Current GetExpectedBeamCurrent(int apertureIndex);

        bool IsIndexedAperture { get; }

        bool GetApertureAvailabilityByIndex(int apertureIndex);
        DateTime GetAperturesLifetimesLastResetDate();
    }
}
