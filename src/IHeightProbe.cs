/*
 * Gives access to the cap probe positioning interface.
 */
using System.Xml.Serialization;
using Rendario.Applications.SAL.NavigationDevices;

namespace Rendario.Applications.SAL
{
    public interface IHeightProbe
    {
        ICapProbePositioning CapProbe { get; }
    }
}
