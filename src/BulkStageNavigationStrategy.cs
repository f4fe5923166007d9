using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Input parameters required for <see cref="StageNavigation.StartMove"/> functions
    /// </summary>
    /// <remarks>
    /// <para>
    /// <b>Non-compustage strategy involves one main issue : cross talk between axes during stage movements
    /// and thus barely predictable final position of the stage after the move command is executed.
    /// In address of  this specific issue, the following sequence is strongly advised to use :<br />
    /// - Set LimitMoveLengthForInsertableDevices to <c>False</c> <br />              
    /// - Use the StageNavigation::StartMove() method<br />         
    /// - After the move has been completed, use StageNavigation::StartMove() command 
    /// again with target stage position equals actual stage position,
    /// the coordinates being refined feedback obtained from stage position at the end of the first move.
    /// </para>
    /// <para>
    /// Additionally, you can use proper river move commands for more precise positions<br />
    /// By default, this method will compensate the backlash, if and only if <c>CompensatePrecisionUsingBacklashMoves</c> 
    /// is set to <c>True</c> and BeamType is different from <c>IBeam</c>.
    /// </para>
    /// </remarks>    
    public class BulkStageNavigationStrategy : NavigationStrategy
    {
        /// <summary>
        /// Gets or sets the flag for Compucentric R correction typically used for Bulk stage.
        /// </summary>       
        public bool CompucentricRotation { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether to use the compucentric alpha tilt.
        /// </summary>
        /// <value>
        /// <c>true</c> if [compucentric alpha tilt]; otherwise, <c>false</c>.
        /// </value>
        public bool CompucentricAlphaTilt { get; set; }

        /// <summary>
        /// Gets or sets the value that specifies what is meant by Region.
        /// </summary>
        /// <value>
        /// The Region associated to this aspect of XT.
        /// </value>
        public string Region { get; set; }

        /// <summary>
        /// Gets or sets a flag defining if limits are modulated by moved distance if they come from EucentricHeightImpl. 
        /// </summary>       
        public bool LimitMoveLengthForInsertableDevices { get; set; }
        /// <summary>
        /// Gets or sets the value indicating whether compensate electron working distance with Z moves.
        /// </summary>
        /// <value>
        /// <c>true</c> if [adjust electron working distance with z moves]; otherwise, <c>false</c>.
        /// </value>
        public bool AdjustElectronWorkingDistanceWithZMoves { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether stage coordinates reach their target with the required precision.
        /// </summary>
        /// <remarks>
        /// By performing a preliminary movement in the opposite direction of the target motion, 
        /// this operation removes backlash from the mobile elements of the stage mechanics 
        /// </remarks>     
        public bool CompensatePrecisionUsingBacklashMoves { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether use ZY link.
        /// </summary>
        /// <value>
        /// <c>true</c> if [use zy link]; otherwise, <c>false</c>.
        /// </value>
        public bool UseZYLink { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether compensate sample tilt during z moves.
        /// </summary>        
        public bool CompensateSampleTiltDuringZMoves { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether the pretilted holder correction is applied.
        /// </summary>
        public bool PretiltedHolderCorrection { get; set; }

        /// <summary>
        /// Gets or sets the pretilted holder correction angle.
        /// </summary>
        public Angle PretiltedHolderCorrectionAngle { get; set; }

        /// <summary>
        /// Gets or sets the pretilted holder correction surface normal rotation angle.
        /// </summary>
        public Angle PretiltedHolderCorrectionSurfaceNormalRotationAngle { get; set; }

        /// <summary>
        /// Enabled Stage moves to avoid sample holder and detectors to collision. True means safe stage move is enabled
        /// False means stage safe move is disabled. 
        /// </summary>
        /// <remarks>
        /// <para>the capacity to have a safety option to avoid collision during microscope operation, like bulk moves .</para>
        /// </remarks>
        public bool? SafeStageMovesEnabled { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether CapProbe is used for Position Move. True means Cap Probe is used
        /// during position move, in this case there is no compucentric correction on during position moves.
        /// False means CapProbe will be not used during move, in this case compucentric correction during position move
        /// is first enabled automatically, then if the CompucentricCorrection was initially off the position move will
        /// first set the Compucentric Correction to off then go the the final position. If Compucentric correction was
        /// initially on it will keep its initial value after position Move.
        /// 1)CapPobe MasksCompucentricCorrection and StabilityMode.
        /// 2)StabilityMode do not mask CompucentricCorrection(but might be set off when CapProbe is used).
        /// 3)CompucentricCorrection masks StabilityMode. 
        /// </summary>
        /// <remarks>
        /// <para>Capprobe can be used to perform height measurement after Z  validation is done?</para>
        /// </remarks>
        public bool? PositionMoveWithCapProbe { get; set; }

        /// <summary>
        /// Gets or sets the value specifying whether stage moves should be restricted to the coarse stage precision level.
        /// </summary> <remarks>When set to <c>true</c>, fine stage adjustments are constrained, ensuring that only coarse precision is used for stage movements during relative or absolute moves.</remarks>
        public bool? UseCoarseOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether stage movements should be restricted to fine precision mode.
        /// </summary>
        /// <remarks>When set to <c>true</c>, the stage motion is confined to fine adjustments, ensuring that only fine movements are performed during relative or absolute movements.</remarks>
        public bool? UseFineOnly { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="BulkStageNavigationStrategy"/> class.
        /// </summary>
        public BulkStageNavigationStrategy() 
        {
            // Bulk defaults differ from compustage: no beam-shift compensation, and the ion beam
            // is blanked during moves.
            CompensatePrecisionUsingBeamShift = false;
            ResetBeamShiftToZero = false;
            BlankEBeamDuringMove = false;
            BlankIBeamDuringMove = true;
            LimitsEvaluationStrategy = LimitsEvaluationStrategy.MoveToLimits;
            RestartEBeamImagingFilters = false;
            RestartIBeamImagingFilters = false;
            CompucentricRotation = false;
            CompucentricAlphaTilt = false;
            // "Default" is the region used unless a caller changes it.
            Region = "Default";           
            LimitMoveLengthForInsertableDevices = false;
            AdjustElectronWorkingDistanceWithZMoves = true;
            CompensatePrecisionUsingBacklashMoves = false;
            UseZYLink = false;
            CompensateSampleTiltDuringZMoves = false;
            PretiltedHolderCorrection = false;
            // Null angles are left to the implementation to interpret.
            PretiltedHolderCorrectionAngle = null;
            PretiltedHolderCorrectionSurfaceNormalRotationAngle = null;

            // IMPORTANT: the value null will force the optional values to use their default value.


            // Default to 'true' to match previous behavior
            SafeStageMovesEnabled = true; 

            // Default to 'true' to match previous behavior
            PositionMoveWithCapProbe = true;

            // Set both to 'false' to default to auto, as they do not conflict
            UseCoarseOnly = false;
            // Both false means neither precision mode is forced. Setting both true gives a
            // combination this class does not check.
            UseFineOnly = false;
        }

        /// <summary>
        /// Extends the base text, so the log shows both the common and the bulk-specific settings.
        /// </summary>
        public override string ToString() => $"{base.ToString()}, {nameof(CompucentricRotation)}: {CompucentricRotation}, {nameof(CompucentricAlphaTilt)}: {CompucentricAlphaTilt}, Region: {Region}, {nameof(LimitMoveLengthForInsertableDevices)}: {LimitMoveLengthForInsertableDevices}, {nameof(AdjustElectronWorkingDistanceWithZMoves)}: {AdjustElectronWorkingDistanceWithZMoves}, {nameof(CompensatePrecisionUsingBacklashMoves)}: {CompensatePrecisionUsingBacklashMoves}, {nameof(UseZYLink)}: {UseZYLink}, {nameof(CompensateSampleTiltDuringZMoves)}: {CompensateSampleTiltDuringZMoves}, {nameof(PretiltedHolderCorrection)}: {PretiltedHolderCorrection}, {nameof(PretiltedHolderCorrectionAngle)}:{PretiltedHolderCorrectionAngle}, {nameof(PretiltedHolderCorrectionSurfaceNormalRotationAngle)}:{PretiltedHolderCorrectionSurfaceNormalRotationAngle}, {nameof(SafeStageMovesEnabled)}:{SafeStageMovesEnabled}, {nameof(PositionMoveWithCapProbe)}:{PositionMoveWithCapProbe}, {nameof(UseCoarseOnly)}:{UseCoarseOnly}, {nameof(UseFineOnly)}:{UseFineOnly}";
    }
}
