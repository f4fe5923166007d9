/*
 * Line-mode settings, with only a settable vertical position.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IBeamLineModeSettings
    {
        double VerticalPosition { get; set; }
    }
}
