namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A SAL navigation strategy
    /// </summary>
    /// <remarks>
    /// <para>    
    /// Along with all possible values of the other move navigation types, the values set using CompustageStrategy are:    
    /// CompucentricAlphaTilt
    /// CompucentricBetaTilt
    /// AdjustElectronWorkingDistanceWithZMoves
    /// Compucentric correction has to be set as True. The Compustage hub should control the stage move using the stop validation properties. <br />
    /// Use CompensatePrecisionUsingBacklashMoves = true;<br />
    /// As a general recommendation:
    ///      -LimitMoveLengthForInsertableDevices has to be set to <c>False</c> <br />
    ///      -CapProbe stop height property has to be set to <c>False</c> <br />
    ///      -ElectronWorkingDistance should be 12 mm or at least XMotionCompliantInLocalCoordinateSystem should return True for 
    ///      specified X&nbsp;-Y&nbsp;-Z&nbsp;-Alpha&nbsp;-Beta&nbsb;-Rotation values, beam type, strategy, and working distance.<br />
    /// </para>
    /// </remarks>
    public class CompustageNavigationStrategy : NavigationStrategy
    {
        /// <summary>
        /// Gets or sets a values a flag indicating whether alpha tilt or beta tilt are compucentric.
        /// </summary>      
        public bool CompucentricAlphaTilt { get; set; }

        /// <summary>
        /// Gets or sets a values a flag indicating whether beta alpha tilt or beta tilt are compucentric.
        /// </summary>        
        public bool CompucentricBetaTilt { get; set; }
        /// <summary>
        /// Gets or sets a values a flag indicating whether electron working distance is adjusted to compensate plane shift during [X Y Z] stage moves.
        /// </summary>
        public bool AdjustElectronWorkingDistanceWithZMoves { get; set; }
        /// <summary>
        /// Gets or sets a values a flag indicating whether backlash moves are compesated during stage moves.
        /// By performing a preliminary movement in the opposite direction of the target motion, 
        /// this operation removes backlash from the mobile elements of the stage mechanics 
        /// </summary>
        /// <remarks>
        /// This flag should not be combinedwith <see cref="NavigationStrategy.CompensatePrecisionUsingBeamShift"/>
        /// </remarks>
        public bool CompensatePrecisionUsingBacklashMoves { get; set; }
        /// <summary>
        /// Gets or sets a values a flag indicating whether [X-Y] moves are combined with [Z] moves.
        /// </summary>
        /// <remarks>
        /// keep <see cref="CompensateSampleTiltDuringZMoves"/> set to False when ZY link is active.
        /// </remarks>
        /// <see cref="CompensateSampleTiltDuringZMoves"/>
        public bool UseZYLink { get; set; }
        /// <summary>
        /// Gets or sets a values a flag indicating whether stage moves along the CompucentricRotation axis
        /// is compensated during [X Y Z] stage moves.
        /// </summary>
        /// <remarks>
        /// This parameter prevents from unwanted displacement during Z moves.
        /// keep <see cref="UseZYLink"/> set to Fals when <see cref="CompensateSampleTiltDuringZMoves"/> is used.
        /// </remarks>
        /// <see cref="UseZYLink"/>
        public bool CompensateSampleTiltDuringZMoves { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompustageNavigationStrategy"/> class.
        /// </summary>
        public CompustageNavigationStrategy()
        {
            // Compustage enables beam-shift compensation and backlash moves together. The property
            // comment warns against combining them, so choose one.
            CompensatePrecisionUsingBeamShift = true;
            ResetBeamShiftToZero = false;
            BlankEBeamDuringMove = false;
            BlankIBeamDuringMove = false;
            LimitsEvaluationStrategy = LimitsEvaluationStrategy.MoveToLimits;
            RestartEBeamImagingFilters = false;
            RestartIBeamImagingFilters = false;
           
            CompucentricAlphaTilt = false;
            // Beta tilt is compucentric by default; alpha tilt is not.
            CompucentricBetaTilt = true;
            AdjustElectronWorkingDistanceWithZMoves = true;
            CompensatePrecisionUsingBacklashMoves = true;
            // Kept false alongside CompensateSampleTiltDuringZMoves, as the property comments
            // require.
            UseZYLink = false;
            CompensateSampleTiltDuringZMoves = false;
            
        }

        /// <summary>
        /// Appends compustage fields to the base text for logging.
        /// </summary>
        public override string ToString() => $"{base.ToString()}, {nameof(CompucentricAlphaTilt)}: {CompucentricAlphaTilt}, {nameof(CompucentricBetaTilt)}: {CompucentricBetaTilt}, {nameof(AdjustElectronWorkingDistanceWithZMoves)}: {AdjustElectronWorkingDistanceWithZMoves}, {nameof(CompensatePrecisionUsingBacklashMoves)}: {CompensatePrecisionUsingBacklashMoves}, {nameof(UseZYLink)}: {UseZYLink}, {nameof(CompensateSampleTiltDuringZMoves)}: {CompensateSampleTiltDuringZMoves}";
    }
}
