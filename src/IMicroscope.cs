/*
 * Root interface of a microscope. Each property hands out one function group (beams, imaging,
 * positioning, vacuum and so on), and callers reach all other interfaces through those groups.
 * GetFunctionGroupForReflection maps a function group proxy object to the matching group and
 * returns it untyped. Beside the groups it also exposes SpecimenCurrent.
 */
using System.Xml.Serialization;
using Rendario.Applications.SAL.AutoFunctions;
using Rendario.Applications.SAL.Beams;
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Imaging;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Instrument;
using Rendario.Applications.SAL.Patterning;
using Rendario.Applications.SAL.Positioning;
using Rendario.Applications.SAL.NavigationDevices;
using Rendario.Applications.SAL.ImagingDevices;
using Rendario.Applications.SAL.RetractableDevices;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Applications.SAL.InstrumentServices;
using Rendario.Applications.SAL.ExtendedControl;
using Rendario.Applications.SAL.OptionalDevices;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Interface to a microscope.
    /// </summary>
    public interface IMicroscope
    {
        /// <summary>
        /// Get the function group of this microscope proxy.
        /// </summary>
        /// <param name="functionGroupProxy">The functiongroup to get.</param>
        /// <returns>The functiongroup.</returns>
        object GetFunctionGroupForReflection(object functionGroupProxy);


        #region FunctionGroups
        /// <summary>
        /// Each property below returns one function group, which callers use as the entry point to
        /// the interfaces inside it.
        /// </summary>
        IAutoFunctions AutoFunctions { get; }

        IBeams Beams { get; }

        IGasInjection GasInjection { get; }

        IImaging Imaging { get; }

        IInstrument Instrument { get; }

        IPatterning Patterning { get; }

        INavigationDevices NavigationDevices { get; }

        IImagingDevices ImagingDevices { get; }

        IPositioning Positioning { get; }

        IRetractableDevices RetractableDevices { get; }

        IVacuum Vacuum { get; }

        ISpecimenExchange SpecimenExchange { get; }

        IInstrumentServices InstrumentServices { get; }

        /// <summary>
        /// This one is the SAL-level ISpecimenCurrent, which is a set of specimen current values,
        /// not a group from a separate namespace.
        /// </summary>
        ISpecimenCurrent SpecimenCurrent { get; }

        IExtendedControl ExtendedControl { get; }

        IOptionalDevices OptionalDevices { get; }
        #endregion
    }
}
