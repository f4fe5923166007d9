/*
 * Exposes an availability-checked feature with a single settable enabled switch.
 */
namespace Rendario.Applications.SAL.Patterning
{
    public interface IISPI : IIsAvailable
    {
        bool IsEnabled { get; set; }
    }
}
