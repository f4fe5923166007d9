using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Represents a sample which is a wafer on a multi sample holder
    /// </summary>
    public interface IWaferSample : ISample
    {
        /// <summary>
        /// Gets the batch ID.
        /// </summary>
        [GetNonTargetObjectProperty] string BatchId { get; }
        /// <summary>
        /// Gets the wafer ID.
        /// </summary>
        [GetNonTargetObjectProperty] string WaferId { get; }
        /// <summary>
        /// Gets the container ID.
        /// </summary>
        [GetNonTargetObjectProperty] string ContainerId { get; }
        /// <summary>
        /// Gets the name of this sample
        /// </summary>
        [GetNonTargetObjectProperty]
        string Name { get; }

        /// <summary>
        /// Enables or disables the applying of the Post Load actions on a wafer
        /// </summary>
        /// <param name="enable"></param>
        void EnablePostLoadActions(bool enable);
    }

}
