/*
 * Checks the "::"-separated info strings that RemoteSalDTO makes from microscope objects and
 * parses back on the client. The objects come from InterfaceDouble: they implement the given
 * interfaces and answer property reads from the given name and value pairs, or throw when the
 * value is an exception. Each test makes a string with a Make method and reads it back with the
 * matching Extract or parse method. It then feeds null, unknown or wrongly split text to pin the
 * fallback values, such as Unknown, NotApplicable, NoPatternFound, "noName", -1 and null. The kind
 * is chosen by which interfaces the object implements, and objects with two interfaces pin which
 * kind wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Patterning;
using Rendario.Applications.SAL.Remote;
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Info strings the server makes of microscope objects and the client decodes.
    /// </summary>
    public class RemoteSalDtoTests
    {
        [Fact]
        public void GisPortInfosSentInAResponseAreDecodedByTheClient()
        {
            // The port strings cross as a plain List<string> inside a JSON response, as the server
            // would send them.
            var ports = new List<string>
            {
                RemoteSalDTO.MakeGisPortInfo(InterfaceDouble.Of<ISinglePortGis>(("GasType", "Pt dep"), ("Name", "Port1"))),
                RemoteSalDTO.MakeGisPortInfo(InterfaceDouble.Of<IMultiGisPort>(("Name", "ShortPiece"))),
            };
            MethodResponse response = JsonConvert.DeserializeObject<MethodResponse>(JsonConvert.SerializeObject(ResponseCreator.CreateResponse(ports.GetType(), ports)));

            var received = (List<string>)response.GetMethodReturnFromResponse();

            Assert.Equal(
                new[] { (PortTypeGISEnum.Single, "Pt dep", "Port1"), (PortTypeGISEnum.Multi, "", "ShortPiece") },
                received.Select(info => (
                    RemoteSalDTO.StringToPortTypeGISEnum(RemoteSalDTO.ExtractGisPortInfo(info, GisPortFieldType.SingleOrMultiType)),
                    RemoteSalDTO.ExtractGisPortInfo(info, GisPortFieldType.GasType),
                    RemoteSalDTO.ExtractGisPortInfo(info, GisPortFieldType.Name))));
        }

        [Fact]
        public void GisPortTypeIsSingleFirstAndUnknownForTextNotAType()
        {
            // This object implements both port interfaces, and Single is expected to win.
            object both = InterfaceDouble.Of(new[] { typeof(IMultiGisPort), typeof(ISinglePortGis) });

            Assert.Equal(PortTypeGISEnum.Single, RemoteSalDTO.ConvertToGISPortTypeEnum(both));
            // A bare IGisPort gives NotApplicable, while null gives Unknown.
            Assert.Equal(PortTypeGISEnum.NotApplicable, RemoteSalDTO.ConvertToGISPortTypeEnum(InterfaceDouble.Of<IGisPort>()));
            Assert.Equal(PortTypeGISEnum.Unknown, RemoteSalDTO.ConvertToGISPortTypeEnum(null));
            Assert.Equal(PortTypeGISEnum.Unknown, RemoteSalDTO.StringToPortTypeGISEnum("Triple"));
            Assert.Equal(PortTypeGISEnum.Unknown, RemoteSalDTO.StringToPortTypeGISEnum(null));
            // A name holding the separator no longer splits into three fields.
            string info = RemoteSalDTO.MakeGisPortInfo(InterfaceDouble.Of<ISinglePortGis>(("GasType", "W"), ("Name", "A::B")));
            Assert.Equal("", RemoteSalDTO.ExtractGisPortInfo(info, GisPortFieldType.Name));
            // For a null port, every field of the made string is expected to read as empty text.
            Assert.Equal("", RemoteSalDTO.ExtractGisPortInfo(RemoteSalDTO.MakeGisPortInfo(null), GisPortFieldType.SingleOrMultiType));
        }

        [Fact]
        public void PatternInfosGiveBackShapeIdAndChainingName()
        {
            var circle = InterfaceDouble.Of<IPatternCircle>(("ID", 17));
            var line = InterfaceDouble.Of<IPatternLine>(("ID", 3));
            // The chaining name holds "->" and "+" but no field separator, so it is expected to
            // come back whole.
            const string fgpn = "Patterning->PatternFactory->+CreateLine+REF0";

            string idInfo = RemoteSalDTO.MakePatternShapeAndIDInfo(circle);
            Assert.Equal((PatternShapeTypeRemote.Circle, 17), (RemoteSalDTO.GetPatternShape(idInfo), RemoteSalDTO.GetPatternID(idInfo)));
            Assert.Equal((PatternShapeTypeRemote.Line, fgpn), RemoteSalDTO.GetPatternShapeAndFGPN(RemoteSalDTO.MakePatternShapeAndFGPN(line, fgpn)));
            // A pattern that is neither circle nor line is reported as GeneralPattern.
            Assert.Equal(PatternShapeTypeRemote.GeneralPattern, RemoteSalDTO.GetPatternShape(RemoteSalDTO.MakePatternShapeAndIDInfo(InterfaceDouble.Of<IPattern>(("ID", 1)))));
        }

        [Fact]
        public void PatternTextWithoutShapeOrIdGivesTheNoneValues()
        {
            Assert.Equal(PatternShapeTypeRemote.NoPatternFound, RemoteSalDTO.GetPatternShape(RemoteSalDTO.MakePatternShapeAndIDInfo(null)));
            Assert.Equal(PatternShapeTypeRemote.UnKnownPattern, RemoteSalDTO.GetPatternShape("Hexagon::4"));
            // An object of no pattern interface gives UnKnownPattern, while a null pattern gives
            // NoPatternFound.
            Assert.Equal(PatternShapeTypeRemote.UnKnownPattern, RemoteSalDTO.ConvertToPatternRemoteTypeEnum(new object()));
            // Text with no ID field gives a null ID. An ID that is not a number throws
            // FormatException, as the last assertion shows.
            Assert.Null(RemoteSalDTO.GetPatternID("Circle"));
            Assert.Equal((PatternShapeTypeRemote.NoPatternFound, null), RemoteSalDTO.GetPatternShapeAndFGPN(""));
            Assert.Throws<FormatException>(() => RemoteSalDTO.GetPatternID("Circle::x"));
        }

        [Fact]
        public void HolderSampleInfoGivesBackHolderAndNameAndANullNameGivesTheNullMarker()
        {
            Assert.Equal((17, "scoop"), RemoteSalDTO.ExtractHolderSampleInfo(RemoteSalDTO.MakeHolderSampleInfo(17, "scoop")));
            // A null sample name makes the literal marker "null". Extracting that marker, or text
            // with three fields, gives (-1, null).
            Assert.Equal("null", RemoteSalDTO.MakeHolderSampleInfo(17, null));
            Assert.Equal((-1, (string)null), RemoteSalDTO.ExtractHolderSampleInfo("null"));
            Assert.Equal((-1, (string)null), RemoteSalDTO.ExtractHolderSampleInfo("1::a::b"));
        }

        [Fact]
        public void ExchangeDeviceInfoGivesBackSubtypeAndNameOrNoName()
        {
            string loadLock = RemoteSalDTO.MakeExchangeDeviceInfo(InterfaceDouble.Of<ILoadLockExchangeDevice>(("Name", "PreLoadLock")));
            // A Name read that throws is recorded as "noName" and does not fail the whole string.
            string efem = RemoteSalDTO.MakeExchangeDeviceInfo(InterfaceDouble.Of<IEFEMExchangeDevice>(("Name", new InvalidOperationException())));
            // With both device interfaces, LoadLock is expected to win. The cast is needed because
            // the non-generic Of returns object.
            string both = RemoteSalDTO.MakeExchangeDeviceInfo((IExchangeDevice)InterfaceDouble.Of(new[] { typeof(IEFEMExchangeDevice), typeof(ILoadLockExchangeDevice) }, ("Name", "Dock")));

            Assert.Equal(
                new[] { (ExchangeDeviceTypeEnum.LoadLock, "PreLoadLock"), (ExchangeDeviceTypeEnum.EFEM, "noName"), (ExchangeDeviceTypeEnum.LoadLock, "Dock") },
                new[] { loadLock, efem, both }.Select(info => (
                    RemoteSalDTO.StringToExchangeDeviceTypeEnum(RemoteSalDTO.ExtractExchangeDeviceInfo(info, ExchangeDeviceFieldType.Subtype)),
                    RemoteSalDTO.ExtractExchangeDeviceInfo(info, ExchangeDeviceFieldType.Name))));
            Assert.Equal(ExchangeDeviceTypeEnum.Unknown, RemoteSalDTO.StringToExchangeDeviceTypeEnum("Airlock"));
            Assert.Equal(LoadLockExchangeTypeEnum.Unknown, RemoteSalDTO.StringToLoadLockExchangeTypeEnum("Hatch"));
            // A string with only one field reads the subtype as empty text.
            Assert.Equal("", RemoteSalDTO.ExtractExchangeDeviceInfo("LoadLock", ExchangeDeviceFieldType.Subtype));
        }

        [Theory]
        [InlineData(typeof(IExteriorExchangeWafer), LoadLockExchangeTypeEnum.ExteriorExchangeWafer)]
        [InlineData(typeof(IInteriorExchangeWafer), LoadLockExchangeTypeEnum.InteriorExchangeWafer)]
        [InlineData(typeof(IExternalExchangeHolderLoader), LoadLockExchangeTypeEnum.ExteriorExchangeHolderLoader)]
        [InlineData(typeof(IInternalExchangeHolderLoader), LoadLockExchangeTypeEnum.InteriorExchangeHolderLoader)]
        [InlineData(typeof(IExchangeDevice), LoadLockExchangeTypeEnum.NotApplicable)]
        public void LoadLockExchangeKindCrossesAsItsName(Type exchangeInterface, LoadLockExchangeTypeEnum expected)
        {
            // The kind crosses as its enum name and is parsed back. An object with only
            // IExchangeDevice is NotApplicable.
            string sent = RemoteSalDTO.ConvertToLoadLockExchangeTypeEnum(InterfaceDouble.Of(new[] { exchangeInterface })).ToString();

            Assert.Equal(expected, RemoteSalDTO.StringToLoadLockExchangeTypeEnum(sent));
        }

        [Fact]
        public void ServiceViewElementInfoGivesBackTheMostSpecificKindAndName()
        {
            var gauge = InterfaceDouble.Of<IVacuumPressureGauge>(("Name", "Chamber gauge"));
            var valve = InterfaceDouble.Of<IVacuumValve>(("Name", "V1"));
            var element = InterfaceDouble.Of<IServiceViewElement>(("Name", "Panel"));

            Assert.Equal(
                new[] { (ServiceViewElementEnum.Gauge_Pressure, "Chamber gauge"), (ServiceViewElementEnum.Valve_Vacuum, "V1"), (ServiceViewElementEnum.General, "Panel") },
                new[] { gauge, valve, element }.Select(e => RemoteSalDTO.ExtractServiceViewElementInfo(RemoteSalDTO.MakeServiceViewElementInfo(e))));
            // An unknown element kind gives Unknown but still keeps the name.
            Assert.Equal((ServiceViewElementEnum.Unknown, "x"), RemoteSalDTO.ExtractServiceViewElementInfo("Gizmo::x"));
            // A null element gives NoElementFound with a null name.
            Assert.Equal((ServiceViewElementEnum.NoElementFound, null), RemoteSalDTO.ExtractServiceViewElementInfo(RemoteSalDTO.MakeServiceViewElementInfo(null)));
        }

        [Fact]
        public void VacuumCompartmentInfoGivesBackKindTypeAndName()
        {
            // A compartment string has three fields: interface kind, vacuum type and name.
            var loadLock = InterfaceDouble.Of<ILoadLockCompartement>(("Type", VacuumCompartmentType.Controllable), ("Name", "LoadLock"));
            var column = InterfaceDouble.Of<IIonColumnCompartement>(("Type", VacuumCompartmentType.UnControllable), ("Name", new InvalidOperationException()));

            Assert.Equal(
                (VacuumCompartmentInterfaceEnum.A3Controllable_LoadLock, VacuumCompartmentType.Controllable, "LoadLock"),
                RemoteSalDTO.ExtractVacuumCompartmentInfo(RemoteSalDTO.MakeVacuumCompartmentInfo(loadLock)));
            Assert.Equal(
                (VacuumCompartmentInterfaceEnum.A1Compartment_IonColumn, VacuumCompartmentType.UnControllable, "noName"),
                RemoteSalDTO.ExtractVacuumCompartmentInfo(RemoteSalDTO.MakeVacuumCompartmentInfo(column)));
            Assert.Equal(VacuumCompartmentInterfaceEnum.Unknown, RemoteSalDTO.ExtractVacuumCompartmentInfo("A9::Controllable::x").Item1);
            // Text with only two fields gives NoCompartmentFound, the default vacuum type and a
            // null name.
            Assert.Equal((VacuumCompartmentInterfaceEnum.NoCompartmentFound, default(VacuumCompartmentType), null), RemoteSalDTO.ExtractVacuumCompartmentInfo("A1Compartment::x"));
        }
    }
}
