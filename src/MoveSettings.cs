using System.Diagnostics.CodeAnalysis;

using Rendario.Common.Quantities;

using Newtonsoft.Json;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The constructor chain fills Position, move mode and coordinate system once; they have
    /// private setters and cannot be changed later.
    /// </summary>
    public class MoveSettings
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="position">The position to move to.</param>
        /// <param name="positioningMoveMode">The move mode: absoloute or relative.</param>
        /// <param name="positioningCoordinateSystem">The coordinate system that the points are in.</param>
        public MoveSettings(Position position, PositioningMoveMode positioningMoveMode,
            PositioningCoordinateSystem positioningCoordinateSystem)
            : this(position, positioningMoveMode, positioningCoordinateSystem, "", true)
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="position">The position to move to.</param>
        /// <param name="positioningMoveMode">The move mode: absoloute or relative.</param>
        /// <param name="positioningCoordinateSystem">The coordinate system that the points are in.</param>
        /// <param name="region">The region to move to, valid regions are available in the region filter object</param>
        public MoveSettings(Position position, PositioningMoveMode positioningMoveMode,
            PositioningCoordinateSystem positioningCoordinateSystem, string region)
            : this(position, positioningMoveMode, positioningCoordinateSystem, region, true)
        { }

        /// <summary>
        /// Gets or sets whether limits should be adjusted for the working distance with Z moves.
        /// The limits of a number of holders are dependent on the working distance. If this is
        /// enabled then the warning limits regions are adjusted accordingly to maximize maneuverability.
        /// </summary>
        public bool AdjustWorkingDistanceWithZMoves { get; set; } = true;

        /// <summary>
        /// Gets or sets whether devices are taken into account when calculating whether a move is within limits.
        /// For example, if an IDSB is inserted, movements must be limited so that the specimen holder does not
        /// touch the IDSB. By disabling this a higher number of valid move positions can be achieved, but
        /// collisions could occur. If this value is set to false, then SafeStageMovesEnabled should be also set to false.
        /// </summary>
        public bool LimitMoveLengthForInsertableDevices { get; set; } = true;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="position">The position to move to.</param>
        /// <param name="positioningMoveMode">The move mode: absoloute or relative.</param>
        /// <param name="positioningCoordinateSystem">The coordinate system that the points are in.</param>
        /// <param name="region">The region to move to, valid regions are available in the region filter object</param>
        [JsonConstructor]
        [SuppressMessage("ReSharper", "UseNamedArguments", Justification = "This is how it was determined to be the best way.")]
        public MoveSettings(Position position, PositioningMoveMode positioningMoveMode,
            PositioningCoordinateSystem positioningCoordinateSystem, string region, bool keepCoincidence)
        {
            // PositionMoveWithCapprobe and UseZYLink are always reset to false here, whichever
            // constructor was used.
            PositioningCoordinateSystem = positioningCoordinateSystem;
            PositioningMoveMode = positioningMoveMode;
            Position = position;
            // The stage moves on its own by default; set this after construction to move it with
            // the capprobe.
            PositionMoveWithCapprobe = false;
            // The shorter constructors pass an empty string as the region and true for
            // keepCoincidence.
            Region = region;
            KeepCoincidence = keepCoincidence;
            // RotateCompucentric, UseCoarseOnly and UseFineOnly are not set and keep their default
            // of false.
            UseZYLink = false;
        }

        /// <summary>
        /// Position to move to.
        /// </summary>
        public Position Position { get; private set; }

        /// <summary>
        /// Move mode.
        /// </summary>
        public PositioningMoveMode PositioningMoveMode { get; private set; }

        /// <summary>
        /// Move Coordinate System.
        /// </summary>
        public PositioningCoordinateSystem PositioningCoordinateSystem { get; private set; }

        /// <summary>
        /// Gets or sets whether the stage should be moved along with the capprobe (true) or if the
        /// capprobe should remain stationary (false).
        /// </summary>
        public bool PositionMoveWithCapprobe { get; set; }

        /// <summary>
        /// Overrides the values for safe stage move detection of this instrument.
        /// </summary>
        public bool? SafeStageMovesEnabled { get; set; }

        /// <summary>
        /// Overrides the value for pre-tilted holder correction during stage movement of this instrument.
        /// </summary>
        public bool? PretiltedHolderCorrectionEnabled { get; set; }

        /// <summary>
        /// Specifies the pre-tilt angle of the holder, if any.
        /// </summary>
        public Angle PretiltedHolderCorrectionAngle { get; set; }

        /// <summary>
        /// Specifies the tilt of the surface normal when the stage is at zero.
        /// In the two-post mounting arrangement, this is the offset between the holders drilled axis
        /// and the surface normal of the holder.
        /// </summary>
        public Angle PretiltedHolderCorrectionSurfaceNormalRotationAngle { get; set; }

        /// <summary>
        /// Move Region.
        /// </summary>
        public string Region { get; set; }

        /// <summary>
        /// Whether field of view and working distance are kept valid during the move.
        /// </summary>
        public bool KeepCoincidence { get; set; }

        /// <summary>
        /// Whether the method should adjust the stage rotation such that a radial movement of the x stage axis is performed.
        /// </summary>
        public bool RotateCompucentric { get; set; }

        /// <summary>
        /// Whether the z movement initiated by the method should compensate a move along the Y axis such that the surface
        /// of the specimen keeps a constant distance relative to the pole piece independent of the tilt angle (true) or
        /// whether it remains at the absolute target position (false).
        /// </summary>
        public bool UseZYLink { get; set; }

        /// <summary>
        /// Whether only the coarse axes should be used during the move, but none of the fine axes.
        /// Implies UseRawAxes.
        /// </summary>
        public bool UseCoarseOnly { get; set; }

        /// <summary>
        /// Whether only the fine axes should be used during the move, but none of the stage axes.
        /// Implies UseRawAxes.
        /// </summary>
        public bool UseFineOnly { get; set; }

        /// <summary>
        /// Overrides the ToString() method for MoveSettings.
        /// </summary>
        /// <returns>The string representation of MoveSettings.</returns>
        public override string ToString()
        {
            // SafeStageMovesEnabled, PretiltedHolderCorrectionEnabled, the pretilt angles and
            // Region are not part of this text.
            return "Position: " + Position.ToString() + ", Move Mode: " + PositioningMoveMode.ToString() +
                   ", CoordinateSystem: " + PositioningCoordinateSystem.ToString() + ", Move With Capprobe: " + PositionMoveWithCapprobe.ToString() +
                   ", KeepCoincidence: " + KeepCoincidence.ToString() + ", RotateCompucentric: " + RotateCompucentric.ToString() +
                   ", AdjustWorkingDistanceWithZMoves: " + AdjustWorkingDistanceWithZMoves.ToString() +
                   ", LimitMoveLengthForInsertableDevices: " + LimitMoveLengthForInsertableDevices.ToString() +
                   ", UseZYLink: " + UseZYLink.ToString() + ", UseCoarseOnly: " + UseCoarseOnly.ToString() + ", UseFineOnly: " + UseFineOnly.ToString();
        }
    }
}
