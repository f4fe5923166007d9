/*
 * One aperture with its initial diameter, index, integer lifetime and an enable switch.
 * ApertureIndex is marked UniqueIdentifierOnServer.
 */
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Beams
{
    public interface IAperture : IIsAvailable
    {
        Length InitialDiameter { get; }
        [UniqueIdentifierOnServer]
        int ApertureIndex { get; }
        int LifeTime { get; }
        bool IsEnabled { get; set; }
    }
}
