/*
 * Names a navigation frame as a coordinate system plus a stage view type, both fixed at
 * construction. The static factories build common frames: raw, fully mapped and holder-unlinked
 * always use the electron-beam view, while holder, specimen, integrated and integrated-unlinked
 * take the view from the caller.
 */
namespace Rendario.Applications.SAL
{
    public struct NavigationSystem
    {
        public PositioningCoordinateSystem CoordinateSystem { get; }
        public StageNavigationViewType ViewType { get; }

        public NavigationSystem(PositioningCoordinateSystem coordinateSystem, StageNavigationViewType viewType)
        {
            CoordinateSystem = coordinateSystem;
            ViewType = viewType;
        }

        /// <summary>
        /// Each factory returns a fresh value; as a struct with get-only properties it cannot be
        /// changed after creation.
        /// </summary>
        public static NavigationSystem GetRawSystem() => new NavigationSystem(
            PositioningCoordinateSystem.Raw, StageNavigationViewType.ElectronBeam);

        public static NavigationSystem GetMappedSystem() => new NavigationSystem(
            PositioningCoordinateSystem.FullyMapped, StageNavigationViewType.ElectronBeam);

        public static NavigationSystem GetHolderSystem(StageNavigationViewType viewType) => new NavigationSystem(
            PositioningCoordinateSystem.Holder, viewType);


        public static NavigationSystem GetSpecimenSystem(StageNavigationViewType viewType) => new NavigationSystem(
            PositioningCoordinateSystem.Specimen, viewType);

        public static NavigationSystem GetIntegratedSystem(StageNavigationViewType viewType) => new NavigationSystem(
            PositioningCoordinateSystem.Integrated, viewType);


        public static NavigationSystem GetHolderUnlinkedSystem() => new NavigationSystem(
            PositioningCoordinateSystem.HolderUnlinked, StageNavigationViewType.ElectronBeam);

        public static NavigationSystem GetIntegratedUnlinkedSystem(StageNavigationViewType viewType) => new NavigationSystem(
            PositioningCoordinateSystem.IntegratedUnlinked, viewType);

        /// <inheritdoc/>
        public override string ToString()
        {
            // The second label is the type name StageNavigationViewType, not ViewType, so the raw
            // system prints "CoordinateSystem: Raw, StageNavigationViewType: ElectronBeam".
            return $"{nameof(CoordinateSystem)}: {CoordinateSystem}" +
                    $", {nameof(StageNavigationViewType)}: {ViewType}";
        }
    }
}
