namespace Rendario.Applications.SAL.Infrastructure
{
    using System.Xml;
    /// <summary>
    /// Implementations fill their own state from the given XML node.
    /// </summary>
    public interface IDeserialize
    {
        /// <summary>Initializes the configuration from XML</summary>
        void Deserialize(XmlNode node);
    }
}
