using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// A collection of interfaces for sensing if a wafer sample is present on the robot arm of an xT SEM. Either
    /// centered in the lower slot, or in the other slots or positions between the robot main arm and the sample
    /// stage. As known from the drawing below.
    /// <example>
    /// expander slot
    ///    /             )
    ///   /   upper      )
    ///  /    slot       ) 
    /// /                ) Robot main arm
    /// --------
    ///     - wafer
    /// --------
    ///  \    lower      ) 
    ///   \   slot       ) 
    ///    \             )
    ///    (compustage   )
    /// </example>
    ///</summary>
    public interface ISenseWafer : ISense
    {
        /// <summary>
        /// Senses a wafer centered in the lower slot of the robot main arm, as in the drawing
        /// above.
        /// </summary>
        ISenseWaferLowerSlot LowerSlot { get; }
        /// <summary>
        /// Senses a wafer in the upper slot of the robot main arm.
        /// </summary>
        ISenseWaferUpperSlot UpperSlot { get; }
        /// <summary>
        /// Senses a wafer on the sample stage.
        /// </summary>
        ISenseWaferStage Stage { get; }
        /// <summary>
        /// Senses a wafer on the internal robot.
        /// </summary>
        ISenseWaferInternalRobot InternalRobot { get; }
    }
}
