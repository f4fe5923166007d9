using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Starts or stops a beam action for one quad, chosen by index.
    /// </summary>
    public interface IQuadSelectionBeamAction
    {
        void Start(BeamType beam, int quadIndex);

        void Stop(BeamType beam, int quadIndex);
    }
}
