using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;

namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Helper class for making remote calls that involve SAL and Vacuum compartments, service view elements, 
    /// and gauges
    /// </summary>
    public static partial class RemoteSalDTO
    {
        /// <summary>
        /// Creates and returns single string of service view element information - holding two components:
        /// GaugePressure | Pump | VacuumValve etc.  and then the name (delimited by string separator
        /// such as Gauge::ServiceView
        /// </summary>
        /// <param name="element"></param>
        /// <returns>a string holding service vacuum information compartment interface:: name</returns>
        public static String MakeServiceViewElementInfo(IServiceViewElement element)
        {
            if (element != null)
            {
                //Convert to the service element type (does a switch of interfaces, e.g., Gauge or pump)
                ServiceViewElementEnum serviceElementType = ConvertToServiceElementTypeEnum(element);
                // The element kind is written first and the name second, which is the two-part
                // layout ExtractServiceViewElementInfo expects.
                StringBuilder stringBuilder = new StringBuilder(serviceElementType.ToString());
                stringBuilder.Append(SecondaryStringFieldsSeparator);
                // Unlike the compartment encoder, Name is read without a guard, so an exception
                // from it propagates to the caller.
                stringBuilder.Append(element.Name);
                return stringBuilder.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Strips suitably formatted information previously recieved from
        /// the remote database. Expected format is <VacuumELementTypeEnum> :: <element type> and
        /// fields can be gotten to do a decode back into the service view element object
        /// </summary>
        /// <param name="serviceViewElementInfo">String holding enumeration of vacuum (service view) element type, and proper name</param>
        /// <returns>2 piece tuple for service view element enum type, and name</returns>
        public static (ServiceViewElementEnum, string) ExtractServiceViewElementInfo(string serviceViewElementInfo)
        {
            ServiceViewElementEnum sEnum = ServiceViewElementEnum.NoElementFound;
            string name = null;
            if (!string.IsNullOrEmpty(serviceViewElementInfo))
            {
                //Some quantity has been sent in
                //split apart using the known secondary fields separator (::)
                string[] serviceViewElementInfoParts = serviceViewElementInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // Exactly two parts are required; otherwise the result stays at NoElementFound
                // with a null name.
                if (serviceViewElementInfoParts.Length == 2)
                {
                    sEnum = StringToServiceElementTypeEnum(serviceViewElementInfoParts[0]);
                    name = serviceViewElementInfoParts[1];
                }
            }
            return (sEnum, name);
        }
        /// <summary>
        /// This method is used (by main instrument code and not remote database) 
        /// to obtain the vacuum service view element enumeration value given a derived class.
        /// Since a given element may apply to more than one derived class - such as valve - this method
        /// needs to be called for the element - in this ase - second - branch of derived class types
        /// </summary>
        /// <param name="serviceViewElement"></param>
        /// <returns></returns>
        public static ServiceViewElementEnum ConvertToServiceElementTypeEnum(object serviceViewElement)
        {
            //IVacuumElement should exist right off the bat - but if not enumeration of unknown returned
            if (serviceViewElement == null)
            {
                return ServiceViewElementEnum.NoElementFound;
            }
            // Specific interfaces are tested before their general forms (pressure gauge before
            // gauge, vacuum valve before valve, each pump type before IVacuumPump), so the most
            // specific kind wins; IServiceViewElement comes last as General.
            if (serviceViewElement is IVacuumPressureGauge)
            {
                return ServiceViewElementEnum.Gauge_Pressure;
            }
            else if (serviceViewElement is IVacuumGauge)
            {
                return ServiceViewElementEnum.Gauge;
            }
            else if (serviceViewElement is IVacuumValve)
            {
                return ServiceViewElementEnum.Valve_Vacuum; //note valve names differ while valve does not!
            }
            else if (serviceViewElement is IValve)
            {
                return ServiceViewElementEnum.Valve;
            }
            else if (serviceViewElement is IVacuumIgp)
            {
                return ServiceViewElementEnum.Pump_Igp;
            }
            else if (serviceViewElement is IVacuumTmp)
            {
                return ServiceViewElementEnum.Pump_Tmp;
            }
            else if (serviceViewElement is IVacuumRotaryPump)
            {
                return ServiceViewElementEnum.Pump_Rotary;
            }
            else if (serviceViewElement is IVacuumPump)
            {
                return ServiceViewElementEnum.Pump;
            }
            else if (serviceViewElement is IVacuumOnOffDevice)
            {
                return ServiceViewElementEnum.OnOffDevice;
            }
            else if (serviceViewElement is IVacuumOnOffSensor)
            {
                return ServiceViewElementEnum.OnOffSensor;
            }
            else if (serviceViewElement is IServiceViewElement)
            {
                return ServiceViewElementEnum.General;
            }
            // Non-null objects that implement none of the listed interfaces get Unknown, while
            // null gets NoElementFound.
            return ServiceViewElementEnum.Unknown;
        }
        /// <summary>
        /// Converts incoming string  to its enumerated value and returns to caller.
        /// At this point it simply calls the standard parse string operation for enum.  Purpose of method
        /// is to provide a centralized hook for any enumeration specific handling (or other language) that is
        /// needed if any.
        /// </summary>
        /// <param name="compartmentTypeString"></param>
        /// <returns>Enumeration for service element type based on the string value sent in</returns>
        public static ServiceViewElementEnum StringToServiceElementTypeEnum(string serviceViewElementTypeString)
        {
            // Empty input gives NoElementFound and an unparseable name gives Unknown, the same
            // split as the other enum parsers.
            if ((string.IsNullOrEmpty(serviceViewElementTypeString)))
            {
                //default case when string is null or empty, return Unknown (which is zero)
                return ServiceViewElementEnum.NoElementFound;
            }

            try
            {
                //not strongly typed
                object convertedEnumValue = Enum.Parse(typeof(ServiceViewElementEnum), serviceViewElementTypeString);
                return (ServiceViewElementEnum)convertedEnumValue;
            }
            catch (ArgumentException)
            {
                //something that can't be handled here, so return will be Unknown
                return ServiceViewElementEnum.Unknown;
            }
        }
        /// <summary>
        /// Creates and returns single string of vacuum information - holding two components:
        /// vacuumcompartmenttype:: actual type etc.  and then the name (delimited by string separator)
        /// such as LoadLock::PreLoadLock
        /// </summary>
        /// <param name="exchangeDevice"></param>
        /// <returns>a string holding vacuum  compartment interface:: name</returns>
        public static string MakeVacuumCompartmentInfo(IVacuumCompartment compartment)
        {
            if (compartment != null)
            {
                VacuumCompartmentInterfaceEnum typeCompartment = ConvertToVacuumCompartmentInterfaceEnum(compartment);
                // The builder is created before the NoCompartmentFound check, but that value is
                // only returned for null, which the outer branch already handles, so this early
                // return never fires.
                var stringBuilder = new StringBuilder(typeCompartment.ToString());
                if (typeCompartment == VacuumCompartmentInterfaceEnum.NoCompartmentFound)
                {
                    return String.Empty;
                }
                stringBuilder.Append(SecondaryStringFieldsSeparator);
                // The actual compartment type is written as its enum name between the interface
                // kind and the name, giving three fields; for example,
                // "A1Compartment::<type>::<name>".
                stringBuilder.Append(compartment.Type);
                stringBuilder.Append(SecondaryStringFieldsSeparator);
                // A throwing Name getter is replaced by "noName" so that the three-field layout is
                // kept.
                try
                {
                    stringBuilder.Append(compartment.Name);
                }
                catch (Exception)
                {
                    stringBuilder.Append("noName");
                }
                return stringBuilder.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Strips suitably formatted information previously recieved from
        /// the remote database. Expected format is <VacuumCompartmentInterfaceEnum> :: <Actual Compartment Type>::<name>
        /// and both fields can be gotten to do a decode back into the compartment object
        /// </summary>
        /// <param name="compartmentInfo">String holding vacuum compartment interface, actual type, and name</param>
        /// <returns>3 piece tuple for vacuum compartment</returns>
        public static (VacuumCompartmentInterfaceEnum, VacuumCompartmentType, string) ExtractVacuumCompartmentInfo(string compartmentInfo)
        {
            VacuumCompartmentInterfaceEnum compartmentInterfaceEnum = VacuumCompartmentInterfaceEnum.NoCompartmentFound;
            VacuumCompartmentType actualType = default(VacuumCompartmentType);
            string name = null;
            if (!string.IsNullOrEmpty(compartmentInfo))
            {
                //Some quantity has been sent in
                //split apart using the known secondary fields separator (::)
                string[] compartmentInfoParts = compartmentInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // Exactly three parts are required; otherwise the defaults stay:
                // NoCompartmentFound, the default VacuumCompartmentType and a null name.
                if (compartmentInfoParts.Length == 3)
                {
                    compartmentInterfaceEnum = StringToVacuumCompartmentInterfaceEnum(compartmentInfoParts[0]);
                    // Unlike the interface field, this parse is not guarded, so an unknown type
                    // name throws ArgumentException out of this method.
                    actualType = (VacuumCompartmentType)Enum.Parse(typeof(VacuumCompartmentType), compartmentInfoParts[1]);
                    name = compartmentInfoParts[2];
                }
            }
            return (compartmentInterfaceEnum, actualType, name);
        }
        /// <summary>
        /// This method is used (by main instrument code and not the remote database) 
        /// 
        /// From a given string which should be one of the vacuum interfaces,
        /// return enumeration to aid remote database in collecting that information
        /// </summary>
        /// <param name="compartmentType"></param>
        /// <returns></returns>
        public static VacuumCompartmentInterfaceEnum StringToVacuumCompartmentInterfaceEnum(string compartmentType)
        {
            if (string.IsNullOrEmpty(compartmentType))
            {
                return VacuumCompartmentInterfaceEnum.NoCompartmentFound;
            }
            try
            {
                object convertedEnumValue = Enum.Parse(typeof(VacuumCompartmentInterfaceEnum), compartmentType);
                return (VacuumCompartmentInterfaceEnum)convertedEnumValue;
            }
            catch (ArgumentException)
            {
                return VacuumCompartmentInterfaceEnum.Unknown;
            }
        }
        /// <summary>
        /// This method is used (by main instrument code and not remote database) 
        /// to obtain the vacuum compartment enumeration value given a object
        /// </summary>
        /// <param name="someObject"></param>
        /// <returns></returns>
        public static VacuumCompartmentInterfaceEnum ConvertToVacuumCompartmentInterfaceEnum(object someObject)
        {
            if (someObject == null)
            {
                return VacuumCompartmentInterfaceEnum.NoCompartmentFound;
            }
            // Controllable is tested before WithPressure, and WithPressure before the plain
            // compartment, so an object is classified by its most capable base first and then by
            // the subtype checks inside that branch.
            if (someObject is IVacuumControllableCompartment)
            {
                if (someObject is ILoadLockCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A3Controllable_LoadLock;
                }
                else if (someObject is IChamberCompartment)
                {
                    return VacuumCompartmentInterfaceEnum.A3Controllable_Chamber;
                }
                // A controllable compartment that is neither load lock nor chamber falls back to
                // the plain A3Controllable value.
                return VacuumCompartmentInterfaceEnum.A3Controllable;
            }
            else if (someObject is IVacuumCompartmentWithPressure)
            {
                if (someObject is IElectronColumnMiddleCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A2CompartmentWithPressure_ElectronColumnMiddle;
                }
                else if (someObject is IElectronColumnSourceCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A2CompartmentWithPressure_ElectronColumnSource;
                }
                else if (someObject is IIonColumnSourceCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A2CompartmentWithPressure_IonColumnSource;
                }
                else if (someObject is IIonColumnBottomCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A2CompartmentWithPressure_IonColumnBottom;
                }
                else if (someObject is IColumnCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A2CompartmentWithPressure_Column;
                }
                return VacuumCompartmentInterfaceEnum.A2CompartmentWithPressure;
            }
            else if (someObject is IVacuumCompartment)
            {
                if (someObject is IElectronColumnCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A1Compartment_ElectronColumn;
                }
                else if (someObject is IEColumnCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A1Compartment_EColumn;
                }
                else if (someObject is IIonColumnCompartement)
                {
                    return VacuumCompartmentInterfaceEnum.A1Compartment_IonColumn;
                }
                return VacuumCompartmentInterfaceEnum.A1Compartment;
            }
            // A non-null object that is not any IVacuumCompartment is Unknown.
            return VacuumCompartmentInterfaceEnum.Unknown;
        }
    }
}
