/*
 * Declares the enums shared across these interfaces. Most are plain lists whose members take 0, 1,
 * 2 and so on in declaration order. MessageEntryType, PostLoadAction and StageAxisMask are bit
 * flags meant to be combined with |, and a few other enums set explicit values. Because implicit
 * values follow declaration order, inserting or reordering members changes the number behind
 * existing names, and so changes any stored or transmitted value.
 */
using System;
using System.ComponentModel;


#pragma warning disable 1591

namespace Rendario.Applications.SAL
{
    public enum ImageAxis
    {
        X,
        Y
    }

    /// <summary>
    /// Unknown is last, so default(ImageDataSourceState) is Idle, not Unknown.
    /// </summary>
    [Serializable]
    public enum ImageDataSourceState
    {
        Idle,
        Acquiring,
        Unknown
    }

    public enum ImageUnit
    {
        Dac,
        Pixel,
        Relative,
        Absolute
    }

    public enum LimitsEvaluationStrategy
    {
        MoveOnlyWithinLimits,
        MoveToLimits
    }
    public enum LoadlockExternalExchangeDeviceState
    {
        ReadForLoad,
        ReadyForUnload,
        ArmNotHomed,
        ArmTouchAlarm,
        TransferError
    }

    /// <summary>
    /// Each severity has its own bit, so Error | Warning is 6 and HasFlag returns true for both.
    /// Unknown is 0, and HasFlag(Unknown) is true for any value.
    /// </summary>
    [Serializable]
    [Flags]
    public enum MessageEntryType
    {
        Unknown = 0,
        Critical = 1,
        Error = 2,
        Warning = 4,
        Information = 8
    }

    public enum NavigationDevice
    {
        BulkStage,
        RetractableCompustage,
        Compustage
    }

    [Serializable]
    public enum PatternFillStyle
    {
        Frame,
        Solid
    }

    public enum PatternShapeType
    {
        Line,
        Rectangle,
        Circle,
        CleaningCrossSection,
        RegularCrossSection,
        Polygon,
        Bitmap,
        StreamFile
    }

    public enum PlasmaCleaningMode
    {
        Specimen,
        Chamber
    }

    public enum PlasmaCleaningState
    {
        Ready,
        Executing,
        Failed,
        Canceling,
        Finished
    }

    [Serializable]
    public enum Polarity
    {
        Negative,
        Positive
    }

    public enum PolygonScanType
    {
        Serpentine,
        Raster
    }

    /// <summary>
    /// Implicit values run from 0 to 13. None is 9, not 0, so default(PositioningCoordinateSystem)
    /// is Raw.
    /// </summary>
    [Serializable]
    public enum PositioningCoordinateSystem
    {
        Raw,
        Integrated,
        Holder,
        UserUnits,
        BeamCompensated,
        BeamControl,
        FullyMapped,
        Image,
        MatrixUnits,
        None,
        PerAxisMapped,
        Specimen,
        IntegratedUnlinked,
        HolderUnlinked
    }

    public enum PositioningMoveMode
    {
        Relative,
        Absolute
    }

    public enum PositioningRangeAdjustmentMode
    {
        EnsureWithinAxesLimits,
        FailOnAxisLimitError
    }

    [Serializable]
    public enum PositioningSettlingTimeUsageMode
    {
        NoSettlingTime,
        UseSettlingTime
    }

    /// <summary>
    /// The six action bits, 0x1 through 0x20, add up to All = 63 (1+2+4+8+16+32), so All sets every
    /// listed action. A new action would need the next bit, 0x40, and All would only include it if
    /// raised to 127. The Description texts can be read back through DescriptionAttribute by
    /// reflection.
    /// </summary>
    [Flags]
    public enum PostLoadAction
    {
        [Description("None")]
        None = 0x0,
        [Description("Move to default eucentric Z")]
        MoveToDefaultEucentricZ = 0x1,
        [Description("Set default microscope settings")]
        SetDefaultMicroscopeSettings = 0x2,
        [Description("Switch both beams On")]
        SwitchBothBeamsOn = 0x4,
        [Description("Take Navigation camera picture")]
        TakeNavigationCameraPicture = 0x8,
        [Description("Move to default load position")]
        MoveToDefaultLoadPosition = 0x10,
        [Description("Move to default orientation")]
        MoveToDefaultOrientation = 0x20,
        [Description("All actions")]
        All = 63
    }

    /// <summary>
    /// The values are NotPresent 0, Unknown 1, Horizontal 2 and Vertical 4, and no member has the
    /// value 3. The type has no Flags attribute.
    /// </summary>
    public enum QuckFlipHolderState
    {
        NotPresent,
        Unknown,
        Horizontal,
        Vertical = 4
    }

    [Serializable]
    public enum RCSScanMethod
    {
        RCSScanMethodMultiScan,
        RCSScanMethodStairStep
    }

    [Serializable]
    public enum RectangularScanDirection
    {
        TopToBottom,
        BottomToTop,
        LeftToRight,
        RightToLeft,
        DynamicTopToBottom,
        DynamicLeftToRight,
        DynamicAllDirections
    }

    public enum RectangularScanType
    {
        Serpentine,
        Raster
    }

    /// <summary>
    /// Values start at 1, so SEQ is 1, RTM is 2 and SPI is 3. default(RenderingMode), which is 0,
    /// matches no member.
    /// </summary>
    [Serializable]
    public enum RenderingMode
    {
        SEQ = 1,
        RTM,
        SPI
    }

    public enum SampleTrackingType
    {
        Wafer,
        Lamela,
        None
    }

    [Serializable]
    public enum ScanMode
    {
        FullFrame,
        ReducedArea,
        Line,
        Spot,
        External,
        CrossOver,
        RealTimeMonitor
    }

    /// <summary>
    /// The member names repeat the type prefix, so ScanSyncMode.ScanSyncMode_Disabled is 0 and is
    /// the default.
    /// </summary>
    [Serializable]
    public enum ScanSyncMode
    {
        ScanSyncMode_Disabled,
        ScanSyncMode_Internal,
        ScanSyncMode_Single,
        ScanSyncMode_Burst
    }

    /// <summary>
    /// Implicit values run from 0 to 29, and Unknown is 0. The digits in the error and recovery
    /// names are part of the name, not the value: Error10, for example, is 13.
    /// </summary>
    public enum SdbLoadLockState
    {
        Unknown,
        Indeterminate,
        Determining,
        UnloadedClamped,
        UnloadedClamping,
        UnloadedUnclamped,
        UnloadedUnclamping,
        Loaded,
        Loading,
        Unloading,
        Offline,
        Service,
        Error01,
        Error10,
        Error20,
        Error30,
        Error40,
        Error50,
        Error60,
        Recovering10Load,
        Recovering10Unload,
        Recovering20Arm,
        Recovering20Clamp,
        Enabling20Arm,
        PreparingCapsuleOpen,
        PreparingCapsuleClose,
        WaitingForCapsuleOpen,
        CapsuleOpened,
        LoadPositionsInvalid,
        SensorPositionsInvalid
    }

    /// <summary>
    /// Unknown is 0, so an unset value reads as Unknown rather than Absent.
    /// </summary>
    public enum SenseState
    {
        Unknown,
        Absent,
        Present
    }

    public enum SightPosition
    {
        Primary,
        OpticalMicroscope,
        NavCam,
        IrCamera
    }

    public enum SpecimenExchangeMechanism
    {
        None,
        WaferOnHolder,
        WaferWithEFEM,
        WaferWithVCE
    }

    public enum SpecimenExchangeState
    {
        ManualLoading,
        Busy,
        ReadyForPostLoadActions,
        Available,
        Unavailable,
        Error,
        Service
    }

    /// <summary>
    /// Each axis has one bit: X 1, Y 2, Z 4, R 8, AT 16 and BT 32. AxesXY is 3, AxesAll is 63 with
    /// all six bits set, and AxesXYZRT is 31, which is every axis but BT. Test a single axis with
    /// (mask &amp; StageAxisMask.Z) != 0.
    /// </summary>
    [Serializable]
    [Flags]
    public enum StageAxisMask
    {
        None = 0x0,
        X = 0x1,
        Y = 0x2,
        Z = 0x4,
        R = 0x8,
        AT = 0x10,
        BT = 0x20,
        AxesXY = Y | X,
        AxesAll = BT | AT | R | Z | Y | X,
        AxesXYZRT = AT | R | Z | Y | X
    }

    /// <summary>
    /// Unknown is last at 5, and the default, 0, is ElectronBeam.
    /// </summary>
    public enum StageNavigationViewType
    {
        ElectronBeam,
        IonBeam,
        NavCam,
        OpticalCamera,
        IRCamera,
        Unknown
    }

    public enum StageType
    {
        Bulk,
        Flip,
        Compustage
    }

    public enum TofAlignmentIndexType
    {
        TofAlignmentBeam,
        TofAlignmentScanType,
        TofAlignmentOpticsIndex
    }

    [Obsolete]
    public enum WaferType
    {
        Full300mm,
        Full200mm,
        Full150mm,
        Quarter300mm,
        Half300mm,
        Quarter450mm,
        Full300Mili,
        Quarter300Mili,
        Unknown
    }

    /// <summary>
    /// IWaferTypeQueryResult.IsWaferShape takes this type. Unknown is 3 and the default is Full.
    /// </summary>
    public enum WaferShape
    {
        Full,
        Quarter,
        Semi,
        Unknown
    }

    public enum TransferObjectPresence
    {
        Unknown,
        Present,
        HolderWithWafer,
        HolderWithNoWafer,
        Absent,
        ErrLost,
        ErrPresentButWaferLost
    }

    public enum UsedBeamCurrentType
    {
        Measured,
        Target
    }

    /// <summary>
    /// Pumping is 0, so an unset VacuumState reads as Pumping, and Unknown sits at 4.
    /// </summary>
    public enum VacuumState
    {
        Pumping,
        Pumped,
        Venting,
        Vented,
        Unknown,
        Error,
        PumpedForWaferExchange
    }
}
