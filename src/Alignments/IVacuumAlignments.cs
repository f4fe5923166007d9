/*
 * Exposes continuous pumping control under the vacuum alignments.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IVacuumAlignments
    {
        IContinuousPumping ContinuousPumping { get; }
    }
}
