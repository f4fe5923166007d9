/*
 * A named charge control that can be switched on or off.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IChargeControl : IIsAvailable
    {
        bool Enabled { get; set; }

        string Name { get; }
    }
}
