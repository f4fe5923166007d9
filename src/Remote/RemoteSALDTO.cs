using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Patterning;
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;


namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Helper class for converting Data Transfer Objects (DTOs) 
    /// to / from remote / web based call to microscope.
    /// 
    /// GasInjection  (covered and tested in this class)
    /// Patterning (covered and tested in this class)
    /// SpecimenExchange (covered and tested in this class)
    /// 
    /// Vacuum, vacuum gauges, and service view elements (pumps, valves, etc.) are in their own class -
    /// RemoteSAL_Vacuum.cs
    /// 
    /// </summary>
    public static partial class RemoteSalDTO
    {
        /// <summary>
        /// string separator between substrings concatenated into one string. Make public so
        /// other classes may reuse.
        /// </summary>
        public static string SecondaryStringFieldsSeparator = "::";

      
        /// <summary>
        /// String separators stored as an array in safe public static read only so other classes may reuse.
        /// </summary>
        public static string[] ArraySecondaryStringFieldsSeparators =  new string[] { SecondaryStringFieldsSeparator };
        /// <summary>
        /// Creates a string holding GIS port information (single port type, gas type (if any) and
        /// port name. The main and calling remote database should recover the three pieces of information
        /// using the method: ExtractGisPortInfo, checking the GisPort type and
        /// if single type port then requesting the holder port object with method 
        /// GetHolderPort and using the holder, port, and gas type.
        /// </summary>
        /// <param name="gisPort"></param>
        /// <returns></returns>
        public static String MakeGisPortInfo(IGisPort gisPort)
        {
            // A null port yields an empty string, which ExtractGisPortInfo treats as no data and
            // answers with an empty field.
            if (gisPort != null)
            {
                //start by enquing if GIS port is single port type
                PortTypeGISEnum singleOrMultiPortType = ConvertToGISPortTypeEnum(gisPort);
                // The field order written here, type then gas type then name, is the order
                // ExtractGisPortInfo reads back by index 0, 1 and 2.
                StringBuilder portInfoBuilder = new StringBuilder(singleOrMultiPortType.ToString());
                // If the gas type or the name itself contains "::", the string splits into more
                // than three parts and ExtractGisPortInfo returns empty for every field.
                portInfoBuilder.Append(SecondaryStringFieldsSeparator);
                //enque the gasType - value could be null if port has no associated gas type
                portInfoBuilder.Append(gisPort.GasType);
                // A null gas type appends nothing, so the middle field arrives as an empty string,
                // for example "Multi::::ShortPiece".
                portInfoBuilder.Append(SecondaryStringFieldsSeparator);
                //enque the GIS port name
                portInfoBuilder.Append(gisPort.Name);
                return portInfoBuilder.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Strips the GIS port information string 
        /// sent by the remote database to recover one of the three possible pieces
        /// of information. Piece of information returned is specified by second parameter of type 
        /// GisPortFieldType.
        /// </summary>
        /// <param name="gisPortInfo">single GIS port information string</param>
        /// <param name="whichField">Piece of information to recover from string</param>
        /// <returns>GIS port field value as a string</returns>
        public static string ExtractGisPortInfo(string gisPortInfo, GisPortFieldType whichField)
        {
            string returnValue = string.Empty;
            if (!string.IsNullOrEmpty(gisPortInfo))
            {
                //One time the remote database has sent GIS port info, it will look
                //like :   SinglePortGIS::80::Germanium  (for single port type)
                //or it will look like: MultiGISPort::NA::ShortPiece  (for multi GIS port)
                //Thus split the string using the double "::" pattern.
                //Order is always typeString and then gasType and lastly the Name.
                //Decoding occurs here
                string[] components = gisPortInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // Only an exact three-part string is decoded; anything else leaves the result
                // empty, so a caller cannot tell a missing field from an empty one.
                if (components.Length == 3)
                {
                    switch (whichField)
                    {
                        case GisPortFieldType.SingleOrMultiType:
                            // Index 0 holds the PortTypeGISEnum name; pass it to
                            // StringToPortTypeGISEnum to get the enum back.
                            returnValue = components[0];
                            break;
                        case GisPortFieldType.Name:
                            returnValue = components[2];
                            break;
                        case GisPortFieldType.GasType:
                            returnValue = components[1];
                            break;
                    }//eof switch
                } //eof length =3
            }
            return returnValue;
        }
        /// <summary>
        /// This method , returns type of GIS port: 
        /// called by main instrument code (not the remote database) 
        /// To transform a string sent in by the remote database 
        /// for example sinceString will convert to enumeration value that
        /// indicates Single type.
        /// User would do a switch on return value, and for example,if Single, then
        /// fetch the holder GIS port object from the LibrarianSample, and its a single cast as ISinglePortGIS,
        /// or if "Multi" then do multicast as to IMultiGISPort.
        /// else Unknown GIS port was passed by the remote database.  See method: GetHolderPort.
        /// </summary>
        /// <param name="gisTypeString">Should be taken from the remote databases string</param> 
        /// <returns>purposely use our own return enumeration instead of GISPortType because the
        /// details of the remoted implementation - in this case for the web service REST API -
        /// requires the gis port type to be sent as a string. </returns>
        public static PortTypeGISEnum StringToPortTypeGISEnum(string gistTypeString)
        {
            // Null or empty input maps to Unknown without attempting a parse.
            if ((string.IsNullOrEmpty(gistTypeString)))
            {
                //default case when string is null or empty, return Unknown (which is zero)
                return PortTypeGISEnum.Unknown;
            }

            try
            {
                //not strongly typed
                object convertedEnumValue = Enum.Parse(typeof(PortTypeGISEnum), gistTypeString);
                return (PortTypeGISEnum)convertedEnumValue;
            }
            catch (ArgumentException)
            {
                //something that can't be handled here, so return will be Unknown
                return PortTypeGISEnum.Unknown;
            }
        }
        /// <summary>
        /// This method is used (by main instrument code and not remote database) 
        /// to convert a gis port to an enumeration. 
        /// </summary>
        /// <param name="someObject">builds on the method: MakeGisPortInfo which
        /// sends to the remote database a string built from the three methods
        /// single / multi port type, port name, and the gas type associated with the name.</param>
        /// <returns></returns>
        public static PortTypeGISEnum ConvertToGISPortTypeEnum(object someObject)
        {
            if (someObject == null)
            {
                return PortTypeGISEnum.Unknown;
            }
            // ISinglePortGis is tested first, so an object implementing both interfaces is
            // reported as Single.
            if (someObject is ISinglePortGis)
            {
                return PortTypeGISEnum.Single;
            }
            else if (someObject is IMultiGisPort)
            {
                return PortTypeGISEnum.Multi;
            }
            // A non-null object that is neither port interface gives NotApplicable, which is
            // distinct from the Unknown returned for null.
            return PortTypeGISEnum.NotApplicable;
        }
        /// <summary>
        /// Creates a string holding pattern shape together with a holder id (user ID)
        /// Allows local database to search for it by the way the remote microscope
        /// looked it up and differentiated it
        /// </summary>
        /// <returns></returns>
        public static String MakePatternShapeAndIDInfo(IPattern pattern)
        {
            if (pattern != null)
            {
                // The shape name written first is read back by GetPatternShape through
                // StringToPatternShapeRemoteEnum.
                PatternShapeTypeRemote whichShapeOfPattern = ConvertToPatternRemoteTypeEnum(pattern);
                StringBuilder patternBuilder = new StringBuilder(whichShapeOfPattern.ToString());
                patternBuilder.Append(SecondaryStringFieldsSeparator);
                //enque the id for user, object in holder
                patternBuilder.Append(pattern.ID);
                return patternBuilder.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Retrieves the pattern information previously sent in, in the form of a pattern
        /// shape and the user id byte offset depending on which shape the remote data base
        /// was given as a result to it requesting one.
        /// </summary>
        /// <param name="portShapeInfo"></param>
        /// <returns></returns>
        public static PatternShapeTypeRemote GetPatternShape(string patternInfo)
        {
            PatternShapeTypeRemote patternShape = PatternShapeTypeRemote.NoPatternFound;

            if (!string.IsNullOrEmpty(patternInfo))
            {
                //One time the remote database has sent in the form: PatternType::id
                //Thus split the string using the double "::" pattern.
                //Every string quantity should contain a pattern shape
                // and when split should always be at least one element
                //Decoding occurs here
                string[] components = patternInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // Split always returns at least one element, so this check always passes for
                // non-empty input.
                if (components.Length > 0)
                {
                    patternShape = StringToPatternShapeRemoteEnum(components[0]);
                } //eof length =2
            }

            return patternShape;
        }

        /// <summary>
        /// Retrieves the pattern information previously sent to by the remote data base
        /// The full string is pattern type , offset, followed by pattern id (user id)
        /// This gets the pattern id (offset 1 ... start at zero) if
        /// the full 2 possible string items exists.
        /// </summary>
        /// <param name="patternInfo">the full string holding pattern type, offset, and pattern id</param>
        /// <returns>Returns nullable holder id </returns>
        public static int? GetPatternID(string patternInfo)
        {
            int? patternID = null;
            if (!string.IsNullOrEmpty(patternInfo))
            {
                //One time the remote database has sent in the form: PatternType::id
                //Thus split the string using the double "::" pattern.
                //Some will have an holder ID in the second part, others not given at all.
                //Decoding occurs here
                string[] components = patternInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // Only the second part is parsed and any further parts are ignored; a non-numeric
                // second part makes int.Parse throw FormatException, which is not caught here.
                if (components.Length > 1)
                {
                    // For example, "Circle::17" gives 17, while "Circle" alone gives null.
                    patternID = int.Parse(components[1]);
                } //eof length =2
            }
            return patternID;
        }
        /// <summary>
        /// This method is used (by main instrument code and not remote database) 
        /// to convert a pattern to an enumeration. 
        /// </summary>
        /// <param name="someObject">builds on the method: MakePatternShapeInfo which
        /// sends to the remote database a string built from the pattern shape.</param>
        /// <returns></returns>
        public static PatternShapeTypeRemote ConvertToPatternRemoteTypeEnum(object patternObject)
        {
            if (patternObject == null)
            {
                return PatternShapeTypeRemote.NoPatternFound;
            }
            // Order matters because the tests are on interfaces: an object matching several
            // pattern interfaces gets the first listed shape, and IPattern is checked last as the
            // catch-all GeneralPattern.
            if (patternObject is IPatternStream)
            {
                return PatternShapeTypeRemote.Stream;
            }
            else if (patternObject is IPatternStreamFile)
            {
                return PatternShapeTypeRemote.StreamFile;
            }
            else if (patternObject is IPatternPolygon)
            {
                return PatternShapeTypeRemote.Polygon;
            }
            else if (patternObject is IPatternLine)
            {
                return PatternShapeTypeRemote.Line;
            }
            else if (patternObject is IPatternCircle)
            {
                return PatternShapeTypeRemote.Circle;
            }
            else if (patternObject is IPatternBitmap)
            {
                return PatternShapeTypeRemote.Bitmap;
            }
            else if (patternObject is IPatternCleaningCrossSection)
            {
                return PatternShapeTypeRemote.CleaningCrossSection;
            }
            else if (patternObject is IPatternRectangle)
            {
                return PatternShapeTypeRemote.Rectangle;
            }
            else if (patternObject is IPatternRegularCrossSection)
            {
                return PatternShapeTypeRemote.RegularCrossSection;
            }
            else if (patternObject is IPattern)
            {
                return PatternShapeTypeRemote.GeneralPattern;
            }
            else
            {
                // A non-null object that implements no pattern interface is UnKnownPattern, not
                // NoPatternFound.
                return PatternShapeTypeRemote.UnKnownPattern;
            }
        }
        /// <summary>
        /// Creates a string holding pattern shape together with its id for local 
        /// database to search for the match. The object must have its internal property for
        /// fixed geometric pattern id position (FGPN) set for this function to return valid 
        /// information. I.e., IPattern.ID == FGPattern.ID for some valid integer (could be 0 to N)
        /// </summary>
        /// <returns></returns>
        public static String MakePatternShapeAndFGPN(IPattern pattern, string fgpn)
        {
            if (pattern != null)
            {
                PatternShapeTypeRemote whichShapeOfPattern = ConvertToPatternRemoteTypeEnum(pattern);
                StringBuilder patternBuilder = new StringBuilder(whichShapeOfPattern.ToString());
                patternBuilder.Append(SecondaryStringFieldsSeparator);
                //enque the user Unique id for pattern on client / remote side
                patternBuilder.Append(fgpn);
                return patternBuilder.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Retrieves the pattern information previously sent to by the remote data base
        /// The full string should be pattern type followed by pattern user id (index on pattern)
        /// This gets the pattern and id assuming two part message fields
        /// On the remote database side and the  local instrument side
        /// the ID must agree - use unique ID or FGP (index on pattern) etc. 
        /// Both must agree per pattern shape, and the integer index within the pattern
        /// Use only FGP (syntax there for fixed geometric pattern). 
        /// </summary>
        /// <param name="patternInfo">string holding pattern type and id string</param>
        /// <returns>tuple that holds pattern shape and patternID (user id) as string or null</returns>
        public static (PatternShapeTypeRemote, string) GetPatternShapeAndFGPN(string patternInfo)
        {
            PatternShapeTypeRemote patternShape = PatternShapeTypeRemote.NoPatternFound;
            string patternFGPID = null;

            if (!string.IsNullOrEmpty(patternInfo))
            {
                //One time the remote database has sent in the form: PatternType::id
                //Thus split the string using the double "::" pattern.
                //Every string quantity should contain a pattern shape and the unique ID on pattern
                //when split should always be two elements
                //Decoding occurs here
                string[] components = patternInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                if (components.Length > 0)
                {
                    patternShape = StringToPatternShapeRemoteEnum(components[0]);
                    // The ID stays null only when there is no separator at all; extra "::" parts
                    // beyond the second are dropped.
                    if (components.Length > 1)
                    {
                        patternFGPID = components[1];
                    }
                } //eof length =2
            }

            return (patternShape, patternFGPID);
        }
        /// <summary>
        /// This method returns defined pattern type enumeration based on a string. The string is
        /// normally being returned from the foreign remote database.
        /// </summary>
        /// <param name="portShapeString">Should be taken from the remote databases portShape string</param> 
        /// <returns>PatternShapeTypeRemote</returns>
        public static PatternShapeTypeRemote StringToPatternShapeRemoteEnum(string portShapeString)
        {
            // Empty means nothing was sent (NoPatternFound), while a name that fails to parse
            // means UnKnownPattern; callers can tell the two apart.
            if (string.IsNullOrEmpty(portShapeString))
            {
                //If there is a message component to process it must be one of patternShape or user id
                return PatternShapeTypeRemote.NoPatternFound;
            }
            try
            {
                return (PatternShapeTypeRemote)Enum.Parse(typeof(PatternShapeTypeRemote), portShapeString);
            }
            catch (ArgumentException)
            {
                return PatternShapeTypeRemote.UnKnownPattern;
            }
        }
        /// <summary>
        /// 
        /// This method is used as part of the REMOTE message / method parameter communication protocols.
        /// Therefore names string follows pattern: makeHolderSampleInfo
        /// The one part of protocol specifies the parameter TYPE (which shape of pattern 
        /// a particular string holds) TYPE is a enum. “IPort”
        /// 
        /// The client specifies the parameter ID with this method
        /// This ID (integer) was previously sent by the client i.e.,
        /// the client calls RAW GAE which in turns calls back to
        /// "tell me the ID info" via Session / gRPC 
        /// Client then uses (e.g. holder / scoop attribute) (for this call), and stores it 
        /// in client SIDE table for future use.
        /// 
        /// The client and server must agree to the "Type" and "ID" as part of the protocol used.
        /// The client will send in both parts.
        /// Currently two approaches are described for holder, and FGP.  
        /// 1.) Holder - have client ask "what attribute do you want or need or) 
        /// From there the standard attribute set has been worked out: index, userDefine etc.
        /// 
        /// </summary>
        /// <param name="holderSampleInfo">a single string according to the agreed upon protocol, for example:
        /// Type = "scoop" (an enumerated type), 
        /// id = 17 a integer id sent previously by the instrument to the calling client.
        /// </param>
        /// <returns>A string containing the parameters that together are send as a tuple - 2 parameters
        /// </returns>
        public static string MakeHolderSampleInfo(int parentHolderID, string holderSampleName)
        {
            // The name is required but the ID is not checked; for example, 17 and "scoop" give
            // "17::scoop".
            if (holderSampleName != null)
            {
                return String.Format("{0}{1}{2}", parentHolderID, SecondaryStringFieldsSeparator, holderSampleName);
            }
            else
            {
                // A null name is sent as the protocol's null substitute rather than an empty
                // string, so the receiver sees an explicit null marker.
                return RemoteMicroscopeRequest.Schema.FunctionGroupChaining.NullParameterSubstitute;
            }
        }
        /// <summary>
        /// Acts as counter part to sender of parameter to a remote call for a  given
        /// holder port, scoop, etc. In this case (holder port) a parameter was sent for such with HolderPortInfo function.
        /// 
        /// This method decodes a string that should contain
        ///1. type (e.g.,) "holder"  which is an enumerated type stored in HolderPortFieldType
        ///2. parentHolderID   mandatory holder id the port (or stage or scoop) belongs to
        ///3. holder port to the name of the port as known by the holder - into holders dictionary
        ///PortName = "IonPrimary1Port" say
        ///info.Append(portName)
        ///
        ///This method is generally called from the client side via gRPC or Session call after
        ///the instrument has decoded it in general "UnPack" (at this high level) after communication with client.
        ///
        /// 
        ///Also see: HolderPortInfo, MakePatternInfo, MakePortInfo, and MakeScoopInfo
        /// 
        /// <param name="holderSampleInfo">a single string according to the agreed upon protocol, for example:
        /// Type = "holder" (an enumerated type), 
        /// parentHolderID = 234 a integer sent previously by the instrument to the calling client.
        /// holderPort = Is the holder port name in this case: Ionprimary1
        /// </param>
        /// <returns>A 2-tuple holding type, holder id (holder port belongs to), and holder port object
        /// </returns>
        public static (int parentHolderID, string holderSampleName) ExtractHolderSampleInfo(string holderSampleInfo)
        {
            // -1 and a null name signal that nothing was decoded; both stay so unless the input
            // has exactly two parts.
            int parentHolderID = -1;
            string holderSampleName = null;

            if (!string.IsNullOrEmpty(holderSampleInfo))
            {
                //split apart using the known secondary fields separator (::)
                //discard the first object.
                //we may need to reconvert it back into an object when the holder id = -1 below
                string[] holderSampleInfoParts = holderSampleInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // A name containing "::" produces more than two parts and is rejected as a whole.
                if (holderSampleInfoParts.Length == 2)
                {
                    // A non-numeric ID throws FormatException out of this method and is not turned
                    // into -1.
                    parentHolderID = int.Parse(holderSampleInfoParts[0]);
                    holderSampleName = holderSampleInfoParts[1];
                }
                //else, since null everything will return that way
            }
            return (parentHolderID, holderSampleName);
        }
        /// <summary>
        /// /// <summary>
        /// Creates and returns single string of exchange device information - holding two components:
        /// 
        /// EFEM (nanolab)
        /// LoadLock (Prodigy)
        /// Multi ???
        /// NotApplicable - can't tell when this would happen?
        /// </summary>
        /// <param name="exchangeDevice"></param>
        /// <returns>a string holding exchange sub type and then the name (delimited by string separator) and in that order.
        /// such as LoadLock::PreLoadLock.  </returns>
        public static string MakeExchangeDeviceInfo(IExchangeDevice exchangeDevice)
        {
            if (exchangeDevice != null)
            {
                ExchangeDeviceTypeEnum typeExchange = ConvertToExchangeDeviceTypeEnum(exchangeDevice);

                StringBuilder stringBuilder = new StringBuilder(typeExchange.ToString());
                //if we had error condition reported back, insert a placeholder
                //such as NotApplicable, avoiding even sending a failed name such as LoadLock::noName
                if (typeExchange == ExchangeDeviceTypeEnum.Unknown || typeExchange == ExchangeDeviceTypeEnum.NotApplicable)
                {
                    stringBuilder.Append(SecondaryStringFieldsSeparator);
                    stringBuilder.Append("noName");
                }
                else
                {
                    //Just finished EFEM or LL, append remaining name to string builder
                    stringBuilder.Append(SecondaryStringFieldsSeparator);
                    // Reading Name may throw on some devices; the failure is swapped for "noName"
                    // so that encoding never fails once the type is known.
                    try
                    {
                        stringBuilder.Append(exchangeDevice.Name);
                    }
                    catch (Exception)
                    {
                        stringBuilder.Append("noName");
                    }
                } //eof else known names
                return stringBuilder.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Strips the exchange information string 
        /// sent by the remote database to recover one of the two possible pieces
        /// of information. Piece of information returned is specified by second parameter of type 
        /// ExchangeDeviceFieldType.
        /// </summary>
        /// <param name="exchangeDeviceInfo">single exchange device information string previously in the form: LL::Pre</param>
        /// <param name="whichField">Piece of information to recover from string</param>
        /// <returns>Exchange device field value as a string - either "LL" or "Pre"</returns>
        public static string ExtractExchangeDeviceInfo(string exchangeDeviceInfo, ExchangeDeviceFieldType whichField)
        {
            string returnValue = string.Empty;
            if (!string.IsNullOrEmpty(exchangeDeviceInfo))
            {
                //Remote database has sent exchange device info, it will look
                //like :   LoadLock::PreLoadLock
                //Thus split the string using the :: pattern.
                //Order is always typeString and then the name
                //This is REMOTE decoding here
                string[] components = exchangeDeviceInfo.Split(ArraySecondaryStringFieldsSeparators, StringSplitOptions.None);
                // Only two-part strings decode; a name containing "::" returns empty for both
                // fields.
                if (components.Length == 2)
                {
                    switch (whichField)
                    {
                        case ExchangeDeviceFieldType.Subtype:
                            returnValue = components[0];
                            break;
                        case ExchangeDeviceFieldType.Name:
                            returnValue = components[1];
                            break;
                    }//eof switch
                } //eof length =3
            }
            return returnValue;
        }
        /// <summary>
        /// This method returns type of EFEM port as defined or unknown
        /// </summary>
        /// <param name="gisTypeString">Should be taken from the remote databases string</param> 
        /// <param name="exchangeDeviceTypeString">given remote exchange device type string returns device enumerated type</param>
        /// <returns>purposely use our own return enumeration instead of exchange device type for the
        /// remote protocol</returns>
        public static ExchangeDeviceTypeEnum StringToExchangeDeviceTypeEnum(string exchangeDeviceTypeString)
        {
            if ((string.IsNullOrEmpty(exchangeDeviceTypeString)))
            {
                //default case when string is null or empty, return Unknown (which is zero)
                return ExchangeDeviceTypeEnum.Unknown;
            }

            try
            {
                //not strongly typed
                object convertedEnumValue = Enum.Parse(typeof(ExchangeDeviceTypeEnum), exchangeDeviceTypeString);
                return (ExchangeDeviceTypeEnum)convertedEnumValue;
            }
            catch (ArgumentException)
            {
                //something that can't be handled here, so return will be Unknown
                return ExchangeDeviceTypeEnum.Unknown;
            }
        }
        /// <summary>
        /// This method is used (by main instrument code and not remote database) 
        /// to convert a exchange device to an enumeration. 
        /// </summary>
        /// <param name="someObject">builds on the method: ExchangeDeviceInfo which
        /// sends to the remote database a string built from the two methods.
        /// The subtype of exchange device will either be "LoadLock" or "EFEM" in this case so that the
        /// information is fully expanded and the user / programmer doesn't have to remmber / decode
        /// abbreviations such as LL for LoadLock or nl for EFEM.  (see example below)</param>
        /// <returns></returns>
        public static ExchangeDeviceTypeEnum ConvertToExchangeDeviceTypeEnum(object someObject)
        {
            if (someObject == null)
            {
                return ExchangeDeviceTypeEnum.Unknown;
            }
            // Load lock and EFEM are tested before the IExchangeDevice base, so the more specific
            // subtype wins; a plain device is Exchange.
            if (someObject is ILoadLockExchangeDevice)
            {
                return ExchangeDeviceTypeEnum.LoadLock;
            }
            else if (someObject is IEFEMExchangeDevice)
            {
                return ExchangeDeviceTypeEnum.EFEM;
            }
            else if (someObject is IExchangeDevice)
            {
                return ExchangeDeviceTypeEnum.Exchange;
            }
            return ExchangeDeviceTypeEnum.NotApplicable;
        }
        /// <summary>
        /// This method returns type of EFEM port as defined or unknown
        /// </summary>
        /// <param name="gisTypeString">Should be taken from the remote databases string</param> 
        /// <param name="exchangeDeviceTypeString">given remote exchange device type string returns device enumerated type</param>
        /// <returns>purposely use our own return enumeration instead of exchange device type for the
        /// remote protocol</returns>
        public static LoadLockExchangeTypeEnum StringToLoadLockExchangeTypeEnum(string loadLockExchangeTypeString)
        {
            if ((string.IsNullOrEmpty(loadLockExchangeTypeString)))
            {
                //default case when string is null or empty, return Unknown (which is zero)
                return LoadLockExchangeTypeEnum.Unknown;
            }

            try
            {
                //not strongly typed
                object convertedEnumValue = Enum.Parse(typeof(LoadLockExchangeTypeEnum), loadLockExchangeTypeString);
                return (LoadLockExchangeTypeEnum)convertedEnumValue;
            }
            catch (ArgumentException)
            {
                //something that can't be handled here, so return will be Unknown
                return LoadLockExchangeTypeEnum.Unknown;
            }
        }
        /// <summary>
        /// This method is used (by main instrument code and not remote database) 
        /// to convert a exchange device to an enumeration. 
        /// </summary>
        /// <param name="someObject">builds on the method: ExchangeDeviceInfo which
        /// sends to the remote database a string built from the two methods.
        /// The subtype of exchange device will either be one of specific kinds of load locks
        /// so that the
        /// information is fully expanded and the user / programmer doesn't have to remmber / decode
        /// abbreviations such as LL for LoadLock or nl for EFEM.  (see example below)</param>
        /// <returns></returns>
        public static LoadLockExchangeTypeEnum ConvertToLoadLockExchangeTypeEnum(object someObject)
        {
            if (someObject == null)
            {
                return LoadLockExchangeTypeEnum.Unknown;
            }
            // First match wins, so a device implementing several load lock interfaces takes the
            // earliest listed kind.
            if (someObject is IExteriorExchangeWafer)
            {
                return LoadLockExchangeTypeEnum.ExteriorExchangeWafer;
            }
            else if (someObject is IInteriorExchangeWafer)
            {
                return LoadLockExchangeTypeEnum.InteriorExchangeWafer;
            }
            else if (someObject is IExternalExchangeHolderLoader)
            {
                // The interface name says External/Internal while the enum value says
                // Exterior/Interior; the mapping is one to one as written.
                return LoadLockExchangeTypeEnum.ExteriorExchangeHolderLoader;
            }
            else if (someObject is IInternalExchangeHolderLoader)
            {
                return LoadLockExchangeTypeEnum.InteriorExchangeHolderLoader;
            }
            return LoadLockExchangeTypeEnum.NotApplicable;
        }
        /// <summary>
        /// Converts the generic type full names to an array of types. Server method to client side supplies
        /// list of generic type names. Client must convert to array of types for reflection comsumption
        /// </summary>
        /// <param name="listTypeFullNames"></param>
        /// <returns></returns>
        public static System.Type[] ExtractGenericTypeArgumentsToArray(List<string> listTypeFullNames)
        {
            List<Type> returnListOfTypes = new List<Type>();
            if (listTypeFullNames != null && listTypeFullNames.Count > 0)
            {
                foreach (string typeName in listTypeFullNames)
                {
                    // Type.GetType returns null for a name it cannot resolve, and that null is
                    // added as-is, so the array keeps the same length and order as the input list.
                    Type t = Type.GetType(typeName);
                    returnListOfTypes.Add(t);
                }
            }
            // A null or empty list gives an empty array, never null.
            return returnListOfTypes.ToArray();
        }
        /// <summary>
        /// Converts the given generic type argument array of type into a list of strings: server 
        /// method to client
        /// </summary>
        /// <param name="genericTypeArguments"></param>
        /// <returns></returns>
        public static List<string> ConvertTypesToString(Type[] genericTypeArguments)
        {
            List<string> returnTypeNames = new List<string>();
            if (genericTypeArguments == null || genericTypeArguments.Length == 0)
            {
                return returnTypeNames;
            }
            foreach (Type t in genericTypeArguments)
            {
                // The FullName of each type is sent, which ExtractGenericTypeArgumentsToArray
                // feeds back to Type.GetType; types outside the calling or core assembly may not
                // resolve from FullName alone.
                returnTypeNames.Add(t.FullName);
            }
            return returnTypeNames;
        }
    } //eof helper RemoteSal Class
} //eof namespace
