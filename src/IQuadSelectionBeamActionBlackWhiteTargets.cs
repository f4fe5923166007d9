using System.Xml.Serialization;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Starts a quad action on one beam with black and white target levels.
    /// </summary>
    public interface IQuadSelectionBeamActionBlackWhiteTargets
    {
        void Start(BeamType beam, int quadIndex, double blackTarget, double whiteTarget);
    }
}
