/*
 * Contract for starting and stopping an action on a given beam, either by beam or through start
 * settings.
 */
using System.Xml.Serialization;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL
{
    public interface IBeamAction
    {
        void Start(BeamType beam);

        void Start(BeamActionStartSettings startSettings);

        void Stop(BeamType beam);
    }
}
