/*
 * Beam blanking as a writable and readable bool, plus an event raised before blanking.
 */
using System.Xml.Serialization;
using System;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IBeamBlanking : IWritableTargetValue<bool>, IActualValue<bool>
    {
        event EventHandler<EventArgs<bool>> PreBeamBlank;
    }
}
