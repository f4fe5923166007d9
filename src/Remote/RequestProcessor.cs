/*
 * Runs methods for remote clients on live microscope objects and turns each result into a
 * MethodResponse the client can read. Targets are named by chained strings. The first segment is a
 * property of the microscope facade, or of the alignments facade for Alignments, and is cached in
 * rpMicroscopeFunctionGroupTargets. Deeper segments are read property by property through
 * reflection. Each result is unwrapped with GetFunctionGroupForReflection and cached under its
 * joined prefix. After a call, PrepareMethodResponseOnReturnObject uses the secondary method name
 * to choose how to convert the result: into strings, lists of strings, IDs, a count or a Boolean.
 * On pattern add, remove-all and execute it also updates the pattern caches. The constructor sets
 * up the facade, the caches and the version string only when a microscope is required.
 */
using Rendario.Applications.SAL.Alignments;
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Patterning;
using Rendario.Applications.SAL.RetractableDevices;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Coordinates executing commands in the SAL/xT/External (non-user) app
    /// context for client applications using the SAL/xT Remote app on behalf
    /// of those clients.
    /// </summary>
    public partial class RequestProcessor
    {
        #region RequestProcessor Caches & Substrings

        //cache the DCM handler
        private Delegate rescanImageUpdateDelegate;

        // cache of targets
        private Dictionary<string, Object> rpMicroscopeFunctionGroupTargets;

        //cache of targets nested within targets (rescan DCMs from patterns created in factory, pattern app lists, pattern lists)
        private Dictionary<string, Object> rpChainedTargets;

        //caches of patterns
        private Dictionary<string, Object> rpEngineGetAllPatterns;                      //contains all patterns in IPatternList return from IPatterningEngine.GetAllPatterns

        // pattern created by factory can be added to engine, stabilized by other engine patterns or drifted for the simulator or changed by properties
        // each time a pattern is changed, it becomes a new pattern with a new pattern ID
        // having the latest pattern ID is crucial for finding the "new" pattern to pass to other API
        private Dictionary<string, int> rpMapCreatedPatternFGPNandCount;    //created to be unique chaining names in cache
        /// <summary>
        /// Counts, per base chaining name, how many pattern lists the Patterning-level
        /// CreatePatternList call has produced. CheckforDuplicateCreatePatternsAndPatternLists
        /// turns the count into the ordinal suffix of the cache key.
        /// IncrementCountOfDuplicateCreatedPatternsAndPatternLists raises it only when the base
        /// name equals patterningCreatePatternListSubstring exactly.
        /// </summary>
        private Dictionary<string, int> rpMapCreatedPatternListFGPNandCount;   //created pattern lists reference outside tracked uniqueness
        /// <summary>
        /// Counter for IPattern objects whose base name does not contain
        /// factoryCreatePatternSubstring, such as clones. The clone branch below uses the new count
        /// minus one as the clone's ordinal.
        /// </summary>
        private Dictionary<string, int> rpMapClonedPatternFGPNandCount;   //Pattern.Clone references outside tracked uniqueness

        /// <summary>
        /// Keyed by the ID the engine returned from AddPattern. The add-pattern branch fills it,
        /// and the remove-all and execute branches empty it. TryGetPatternByID reads it when a
        /// pattern argument arrives with a positive ID and a name outside the engine's all-pattern
        /// list.
        /// </summary>
        private Dictionary<int, IPattern> rpAddedPatternsByID;                  //contains only patterns added to engine this instance of SAL/xT
            //add to this cache in SAL/xT Remote if client app created the pattern in a PatternFactory and called Engine.AddPattern(patternID) method

        //caches of patterning applications   
        private Dictionary<string, IPatterningApplication> rpPatterningAppsByName;

        //caches for specimen exchange types
        private Dictionary<string, Object> rpSpecimenExchangeCurrentHolderSamples;
        /// <summary>
        /// Maps holder ID to a second map of sample name to sample. It is filled while a holder's
        /// sample list is cached and read by GetHolderSampleFromCache when an IHolderSample
        /// argument arrives as holder index plus name. A later sample with the same name under one
        /// holder replaces the earlier one.
        /// </summary>
        private Dictionary<int, Dictionary<string, IHolderSample>> rpHolderSamplesByHolderID;

        //Microscope function group interfaces (facades)
        private IMicroscope rpMicroscopeInterface;
        /// <summary>
        /// Set by casting the microscope interface with as, so it is null when that object does not
        /// implement IMicroscopeAlignments. It serves only as the facade for the top-level property
        /// named Alignments.
        /// </summary>
        private IMicroscopeAlignments rpMicroscopeAlignments;

        #endregion RequestProcessor Caches & Substrings

        /// <summary>Using xT Version to inform client apps of version of SAL/xT</summary>
        private string rpVersionString;

        #region Common Response composition

        /// <summary>Compose MethodResponse with type and value (Void)</summary>
        private MethodResponse ComposeVoidMethodResponse()
        {
            return ResponseCreator.CreateVoidResponse();
        }

        /// <summary>Compose a error MethodResponse with type and value (Void)</summary>
        private MethodResponse ComposeErrorResponse(String exceptionMessage)
        {
            // Only the message text travels back. The catch blocks that call this pass ex.Message,
            // so the exception type and stack stay on this side.
            return ResponseCreator.CreateErrorResponse(exceptionMessage);
        }

        #endregion Common Response composition

        #region ProcessMethod Return implementation

        /// <summary>
        /// Creates the appropriate MethodReponse object whether void on top level method (the target parameters in TargetDescription defines), and,
        /// if applicable, whether the return object should be converted to a string (eg, PatternShape) or proxy-struct (eg, PatterningApplicationProxy).
        /// </summary>
        /// <param name="invocationRetObj">The return value from the base, top-level method</param>
        /// <param name="secondaryMethodName">Source of convert type, eg, ToString() method, Type declaring property like IPatterningApplication.Name</param>
        /// <param name="primaryMethodReturnType">For reponses to non-substituting methods</param>
        /// <param name="primaryMethodName">For reponses to yield-returning methods</param>
        /// <returns></returns>
        private MethodResponse PrepareMethodResponseOnReturnObject (int clientID, Object invocationRetObj, String secondaryMethodName, Type primaryMethodReturnType = null, String primaryMethodName = null)
        {
            // The client's ToStringMethodName is classified into a post-invoke kind, which picks
            // the branch below. The kind decides whether the result is sent as is, reduced to a
            // string or a list of strings, reduced to IDs or a count, or used to update the
            // pattern caches.
            PostInvokeProcessingEnum secondaryMethodType = RequestDecoration.GetSecondaryRequestMethodType(secondaryMethodName);

            MethodResponse mRet = null;

            switch (secondaryMethodType)
            {
                case PostInvokeProcessingEnum.TO_STRING_SECONDARY_METHOD:
                    // Calls the parameterless method of that name on the result through
                    // reflection. A blank name, a null result or a missing method gives null,
                    // which is still sent as a String response.
                    String retObjStringRep = RunToStringMethodOnObject(secondaryMethodName, invocationRetObj);

                    mRet = ResponseCreator.CreateResponse(typeof(String), retObjStringRep);
                    break;

                case PostInvokeProcessingEnum.PROXY_GISPORT:
                    String gisPortInfoSet = null;

                    // Interface results are unwrapped through GetFunctionGroupForReflection before
                    // the DTO helper reads them. A null return becomes a null string, not an
                    // error.
                    if (invocationRetObj != null)
                    {
                        IGisPort invocationRetGisPort = rpMicroscopeInterface.GetFunctionGroupForReflection(invocationRetObj) as IGisPort;
                        gisPortInfoSet = RemoteSalDTO.MakeGisPortInfo(invocationRetGisPort);
                    }

                    mRet = ResponseCreator.CreateResponse(typeof(String), gisPortInfoSet);
                    break;

                case PostInvokeProcessingEnum.PROXY_GISPORTS_LIST:

                   // Each port becomes an info string. Null items and items that fail to unwrap
                   // are dropped, and a result that is not an IList<IGisPort> yields an empty
                   // list.
                   mRet = ComposeResponseForListOfInterfaceDTO<IGisPort>(invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_PATTERNING_APP:

                    // A patterning application crosses the wire as its ApplicationName only. When
                    // the client later passes that name as an IPatterningApplication argument,
                    // SubsituteTargetParameterIfNeeded looks it up in rpPatterningAppsByName, so
                    // the app must have been cached by name first.
                    String patterningAppInfoSet = ExtractPatterningApplicationInfo(invocationRetObj);

                    mRet = ResponseCreator.CreateResponse(typeof(String), patterningAppInfoSet);

                    break;

                case PostInvokeProcessingEnum.PROXY_PATTERNING_APP_LIST:
                    List<String> patterningAppInfoSetList = new List<String>();

                    if (invocationRetObj != null && invocationRetObj is IList<IPatterningApplication>)
                    {
                        // Items are converted in order, and a null item adds a null entry. Entry n
                        // therefore still matches the index-n key that CacheTargetsFromList stored
                        // for the same list.
                        foreach (IPatterningApplication patterningApp in (IList<IPatterningApplication>)invocationRetObj)
                        {
                            patterningAppInfoSet = ExtractPatterningApplicationInfo(patterningApp);
                            patterningAppInfoSetList.Add(patterningAppInfoSet);
                        }
                    }

                    mRet = ResponseCreator.CreateResponse(patterningAppInfoSetList.GetType(), patterningAppInfoSetList);

                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_GET_PATTERN:
                    {
                        // Built from the unwrapped pattern's shape and ID. A null result gives an
                        // empty string, not null.
                        String enginePatternInfoSet = ExtractEnginePatternInfo(invocationRetObj);
                        mRet = ResponseCreator.CreateResponse(typeof(String), enginePatternInfoSet);
                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_ENGINE_ALL_PATTERN_LIST:
                    {
                        List<String> enginePatternInfoSetList = new List<string>();

                        if (invocationRetObj != null && invocationRetObj is Patterning.IPatternList)
                        {
                            foreach (object enginePattern in (Patterning.IPatternList)invocationRetObj)
                            {
                                // Null patterns are skipped here, and
                                // CachePatternsFromEngineGetAllPatterns also advances its index
                                // only for non-null patterns. String n in this list therefore
                                // corresponds to the cached key with index n.
                                if (enginePattern != null)
                                {
                                    String enginePatternInfoSet = ExtractEnginePatternInfo(enginePattern);
                                    enginePatternInfoSetList.Add(enginePatternInfoSet);
                                }
                            }
                        }

                        mRet = ResponseCreator.CreateResponse(enginePatternInfoSetList.GetType(), enginePatternInfoSetList);

                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_ENGINE_REMOVE_ALL_PATTERNS:

                    //clear patterning engine targets of old patterns
                    rpEngineGetAllPatterns.Clear();
                    // The ID-keyed cache is emptied together with the engine-list cache, so a
                    // pattern removed from the engine can no longer be substituted as an argument,
                    // by ID or by engine-list name. The response is void whatever the call
                    // returned.
                    rpAddedPatternsByID.Clear();

                    mRet = ComposeVoidMethodResponse();
                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_ADD_PATTERN:
                    // A null return is answered as void. Only an Int32 return, the engine-assigned
                    // ID, updates the caches.
                    if (invocationRetObj != null)
                    {
                        Type invocationRetObjType = invocationRetObj.GetType();

                        if (invocationRetObjType == typeof(void))
                        {
                            mRet = ComposeVoidMethodResponse();
                        }
                        else
                        if (invocationRetObjType == typeof(Int32))
                        {
                            PatterningTemporaryCache cache;
                            // SubstitutedPattern holds the pattern that
                            // SubsituteTargetParameterIfNeeded passed as this client's AddPattern
                            // argument. Example: a factory pattern carrying ID -1 is added and the
                            // engine returns 17. Its ID becomes 17 and it is stored under 17, so a
                            // later argument carrying ID 17 resolves through TryGetPatternByID.
                            if (rpClientPatterningTempCache.TryGetValue(clientID, out cache) && cache.SubstitutedPattern != null)
                            {
                                //returned id will match pattern just added; add unique patterns to cache
                                IPattern addedPattern = cache.SubstitutedPattern as IPattern;

                                addedPattern.ID = (int)invocationRetObj;        //replace -1 with actual internal/engine ID when pattern is added

                                rpAddedPatternsByID[(int)invocationRetObj] = addedPattern;
                            }

                            mRet = ResponseCreator.CreateResponse(invocationRetObjType, (int)invocationRetObj);
                        }
                    }
                    else
                    {
                        mRet = ComposeVoidMethodResponse();
                    }
                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_UPDATE_PATTERN:

                    // For this kind the value is the string of pattern shape plus cache key that
                    // HandleSetXYZMethodRequest built, so it is typed as String.
                    mRet = ResponseCreator.CreateResponse(typeof(String), invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_EXECUTE:

                    //clear new patterns every execute
                    rpAddedPatternsByID.Clear();

                    // After execution, patterns added earlier can no longer be found by ID, while
                    // engine-list entries remain. The result itself passes through with the
                    // method's declared return type.
                    mRet = ResponseCreator.CreateResponse(primaryMethodReturnType, invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_CREATE_PATTERN:


                    // The value here is the cache key that HandleSetXYZMethodRequest chose for the
                    // created pattern. The client receives the name it must send back to address
                    // that pattern.
                    mRet = ResponseCreator.CreateResponse(typeof(String), invocationRetObj);
                    
                    break;

                case PostInvokeProcessingEnum.PROXY_CLONE_PATTERN:

                    PatterningTemporaryCache tempCache;
                    // The client's temp entry holds the chaining name of the request that cloned,
                    // with the original's ordinal attached. ExtractCreateObjectIndex splits off
                    // the base name so the clone gets its own ordinal from the counters.
                    if (rpClientPatterningTempCache.TryGetValue(clientID, out tempCache))
                    {
                        (string originalPatternFGPN, int originalLabel) = FunctionGroupChaining.ExtractCreateObjectIndex(tempCache.TargetDescFunctionGroupPropertyChainingName);

                        int cloneOrdinal = IncrementCountOfDuplicateCreatedPatternsAndPatternLists(originalPatternFGPN, invocationRetObj);

                        // The new count minus one becomes the ordinal. A count of 1 after the
                        // first clone gives index 0, and the next clone of the same base gives
                        // index 1.
                        string clonedFGPN = FunctionGroupChaining.AppendDuplicateCreateObjectIndex(originalPatternFGPN, cloneOrdinal - 1);

                        object unwrappedCreatedObject = rpMicroscopeInterface.GetFunctionGroupForReflection(invocationRetObj);

                        // Caching the unwrapped clone under its derived name lets later requests
                        // whose chain ends in that name find it through TryGetChainedTarget.
                        AddToChainedTargetsCache(clonedFGPN, unwrappedCreatedObject);

                        String clonedPatternShapeAndFGPN = RemoteSalDTO.MakePatternShapeAndFGPN(invocationRetObj as IPattern, clonedFGPN);

                        mRet = ResponseCreator.CreateResponse(typeof(String), clonedPatternShapeAndFGPN);
                    }

                    break;

                case PostInvokeProcessingEnum.PROXY_CREATE_PATTERN_LIST:

                    // As with created patterns, the value is the pattern list's cache key string.
                    mRet = ResponseCreator.CreateResponse(typeof(String), invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_GET_RETRACTABLE_DEVICE_LIST:

                    List<RetractableDeviceType> rdTypeList = new List<RetractableDeviceType>();

                    if (invocationRetObj != null)
                    {
                        IList<IRetractableDevice> rDeviceList = invocationRetObj as IList<IRetractableDevice>;
                        if (rDeviceList != null)
                        {
                            foreach (var rDevice in rDeviceList)
                            {
                                rpMicroscopeInterface.GetFunctionGroupForReflection(rDevice);
                                // Only each device's DeviceType is sent, in list order. The device
                                // objects themselves are reached through the index keys
                                // CacheTargetsFromList stored.
                                rdTypeList.Add(rDevice.DeviceType);
                            }
                        }
                    }

                    mRet = ResponseCreator.CreateResponse(rdTypeList.GetType(), rdTypeList);

                    break;

                case PostInvokeProcessingEnum.PROXY_GET_STEM4:
                    {
                        // Presence is reported as a Boolean: any non-null result counts as true.
                        bool isStem4Present = (invocationRetObj != null);
                        mRet = ResponseCreator.CreateResponse(typeof(Boolean), isStem4Present);
                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_IMultiSampleHolder2:
                    {
                        // Answered with the holder's ID, or -1 for a null result. The same ID
                        // forms that holder's key in CacheMultiSampleHolder2ItemsFromHolderList.
                        int holderID = ExtractMultSampleHolder2Info(invocationRetObj);
                        mRet = ResponseCreator.CreateResponse(typeof(Int32), holderID);
                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_IHolderList_with_IMuliSampleHolder2_items:
                    {
                        List<int> holderIDs = new List<int>();

                        if (invocationRetObj != null && invocationRetObj is Rendario.Applications.SAL.SpecimenExchange.IHolderList)
                        {
                            IHolderList holderList = (Rendario.Applications.SAL.SpecimenExchange.IHolderList)invocationRetObj;
                            // IDs are collected only when the list reports IsAvailable, and items
                            // that are not IMultiSampleHolder2 are skipped. An unavailable list
                            // yields an empty list.
                            if (holderList.IsAvailable)
                            {
                                foreach (IHolder multiSampleHolder2 in holderList)
                                {
                                    if (multiSampleHolder2 != null && multiSampleHolder2 is IMultiSampleHolder2)
                                    {
                                        int holderID = ExtractMultSampleHolder2Info(multiSampleHolder2);
                                        holderIDs.Add(holderID);
                                    }
                                }
                            }
                        }

                        mRet = ResponseCreator.CreateResponse(holderIDs.GetType(), holderIDs);

                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_IHolderSampleList:
                    {
                        List<String> holderSampleInfoSetList = new List<String>();

                        if (invocationRetObj != null && invocationRetObj is Rendario.Applications.SAL.SpecimenExchange.IHolderSampleList)
                        {
                            foreach (IHolderSample holderSample in (Rendario.Applications.SAL.SpecimenExchange.IHolderSampleList)invocationRetObj)
                            {
                                if (holderSample != null)
                                {
                                    // Samples are sent by name. Together with the holder index,
                                    // the name is how an IHolderSample argument is later resolved
                                    // from rpHolderSamplesByHolderID.
                                    String holderSampleInfoSet = ExtractHolderSampleInfo(holderSample);
                                    holderSampleInfoSetList.Add(holderSampleInfoSet);
                                }
                            }
                        }

                        mRet = ResponseCreator.CreateResponse(holderSampleInfoSetList.GetType(), holderSampleInfoSetList);

                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_IHolderSample:
                    {
                        String holderSampleInfoSet = ExtractHolderSampleInfo(invocationRetObj);

                        mRet = ResponseCreator.CreateResponse(typeof(String), holderSampleInfoSet);

                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_ISample:
                    {
                        // Sends the sample's Index, or -1 when the result is null or does not
                        // unwrap to an ISample.
                        int holderSampleIndex = ExtractISampleInfo(invocationRetObj);
                        mRet = ResponseCreator.CreateResponse(typeof(Int32), holderSampleIndex);
                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_GRIDS:
                    {
                        List<string> gridInfoSetList = new List<string>();

                        if (invocationRetObj != null && invocationRetObj is IList<IGrid>)
                        {
                            foreach (IGrid grid in (IList<IGrid>)invocationRetObj)                     //client wants to use the interface
                            {                                                                           //as non-proxy object (new) for std sample queries
                                // Each grid becomes its Id. Null items give null entries, which
                                // keeps positions aligned with the index keys
                                // CacheTargetsFromList<IGrid> stored.
                                String gridInfoSet = ExtractGridInfo(grid);
                                gridInfoSetList.Add(gridInfoSet);
                            }
                        }

                        mRet = ResponseCreator.CreateResponse(gridInfoSetList.GetType(), gridInfoSetList);

                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_HOLDERS:
                    // Only the holder count goes back, and only when the runtime type is exactly
                    // List<IGridHolder>. The holders themselves stay in the chained cache under
                    // index keys.
                    if (invocationRetObj != null && invocationRetObj is List<IGridHolder>)
                    {
                        List<IGridHolder> gridHolders = (List<IGridHolder>)invocationRetObj;
                        mRet = ResponseCreator.CreateResponse(typeof(int), gridHolders.Count);
                    }
                    break;

                case PostInvokeProcessingEnum.PROXY_GET_EXCHANGE_DEVICE:
                    String exchangeDeviceInfoSet = null;

                    if (invocationRetObj != null)
                    {
                        IExchangeDevice invocationRetExchangeDevice = rpMicroscopeInterface.GetFunctionGroupForReflection(invocationRetObj) as IExchangeDevice;
                        // Handled like the single GIS port case: the result is unwrapped before
                        // the DTO helper reads it, and a null result becomes a null string.
                        exchangeDeviceInfoSet = RemoteSalDTO.MakeExchangeDeviceInfo(invocationRetExchangeDevice);
                    }

                    mRet = ResponseCreator.CreateResponse(typeof(String), exchangeDeviceInfoSet);
                    break;

                case PostInvokeProcessingEnum.PROXY_EXCHANGE_DEVICES_LIST:

                    mRet = ComposeResponseForListOfInterfaceDTO<IExchangeDevice>(invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_LOADLOCK_INT_EXT_EXCHANGE:

                    string loadlockExchg = null;

                    if (invocationRetObj != null)
                    {
                        // The unwrapped result is mapped to a load-lock exchange enum value and
                        // sent as that value's name. A null result stays null.
                        loadlockExchg = RemoteSalDTO.ConvertToLoadLockExchangeTypeEnum(rpMicroscopeInterface.GetFunctionGroupForReflection(invocationRetObj)).ToString();
                    }

                    mRet = ResponseCreator.CreateResponse(typeof(String), loadlockExchg);
                    break;

                case PostInvokeProcessingEnum.PROXY_SERVICE_VIEW_ELEMENT_LIST:

                    mRet = ComposeResponseForListOfInterfaceDTO<IServiceViewElement>(invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_VACUUM_COMPARTMENTS_LIST:

                    mRet = ComposeResponseForListOfInterfaceDTO<IVacuumCompartment>(invocationRetObj);

                    break;

                case PostInvokeProcessingEnum.PROXY_GET_VACUUM_COMPARTMENT:
                    {
                        String vacuumCompartmentInfo = ExtractVacuumCompartmentInfo(invocationRetObj);
                        mRet = ResponseCreator.CreateResponse(typeof(String), vacuumCompartmentInfo);
                        break;
                    }

                    /* Returns IEnumerable<NavigationDevices> invocation on INavigationDevices.AvailableDevices,
                     * which is DTO struct
                     */
                case PostInvokeProcessingEnum.PROXY_NAV_DEVICES_AVAILABLE_DEVICES:
                    {
                        // Wraps the primary method name in angle brackets; for example, a method M
                        // gives <M>. ComposeResponseForYieldReturnList expects that text inside
                        // the runtime type name of the returned sequence.
                        string yieldTypeName = "<" + primaryMethodName + ">";
                        mRet = ComposeResponseForYieldReturnList<NavigationDevice>(invocationRetObj, yieldTypeName);
                        break;
                    }

                case PostInvokeProcessingEnum.PROXY_SLICER_AVAILABLE_VELOCITIES_FOR_MOVE:
                    {
                        string yieldTypeName = "<" + primaryMethodName + ">";
                        // Same type-name check, here for a sequence of Velocity values.
                        mRet = ComposeResponseForYieldReturnList<Rendario.Common.Quantities.Velocity>(invocationRetObj, yieldTypeName);
                        break;
                    }

                case PostInvokeProcessingEnum.NONE:
                default:

                    // Results of unclassified kinds pass through unchanged, with the invoked
                    // method's declared return type.
                    mRet = ResponseCreator.CreateResponse(primaryMethodReturnType, invocationRetObj);

                    break;
            }

            return mRet;
        }

        /// <summary>
        /// List<String> where each item in list is a string proxy for an interface type (IRetractableDevice, IGisPort, etc) from the corresponding invocation return obj.
        /// Client API users need the SAL/xT -side FGPN for each target object in the list so that they may get the equivalent "remote" object to use in their app.
        /// </summary>
        /// <typeparam name="TItem">The interface type</typeparam>
        /// <param name="invocationRetObj">The return object from SAL API invocation on microscope target</param>
        /// <returns></returns>
        private MethodResponse ComposeResponseForListOfInterfaceDTO<TItem>(Object invocationRetObj)
        {
            // The result list starts empty, so a null or wrongly typed input still yields an empty
            // List<String> response.
            List<String> infoSetList = new List<string>();
            if (invocationRetObj != null && invocationRetObj is IList<TItem>)
            {
                IList<TItem> itemsList = invocationRetObj as IList<TItem>;
                if (itemsList != null)
                {
                    foreach (TItem item in itemsList)
                    {
                        if (item != null)
                        {
                            // Each item is unwrapped before its DTO is built. Items that unwrap to
                            // null are left out.
                            object itemFunctionGroup = rpMicroscopeInterface.GetFunctionGroupForReflection(item);
                            if (itemFunctionGroup != null)
                            {
                                string allInfo = null;
                                // The interface type argument selects the DTO builder. Only the
                                // four types below produce info; for any other TItem every item is
                                // dropped.
                                Type listType = typeof(TItem);
                                if (listType == typeof(IGisPort))
                                {
                                    allInfo = RemoteSalDTO.MakeGisPortInfo(itemFunctionGroup as IGisPort);
                                }
                                else if (listType == typeof(IServiceViewElement))
                                {
                                    allInfo = RemoteSalDTO.MakeServiceViewElementInfo((IServiceViewElement)itemFunctionGroup);
                                }
                                else if (listType == typeof(IVacuumCompartment))
                                {
                                    allInfo = RemoteSalDTO.MakeVacuumCompartmentInfo((IVacuumCompartment)itemFunctionGroup);
                                }
                                else if (listType == typeof(IExchangeDevice))
                                {
                                    allInfo = RemoteSalDTO.MakeExchangeDeviceInfo(itemFunctionGroup as IExchangeDevice);
                                }

                                // Null or empty info strings are dropped, so the response can hold
                                // fewer entries than the source list.
                                if (!string.IsNullOrEmpty(allInfo))
                                {
                                    infoSetList.Add(allInfo);
                                }
                            }
                        }
                    }
                }
            }

            return ResponseCreator.CreateResponse(infoSetList.GetType(), infoSetList);
        }

        private MethodResponse ComposeResponseForYieldReturnList<TItem>(Object invocationRetObj, string yieldTypeName)
        {
            // Starts empty, so a null result, or one whose type name lacks the bracketed method
            // name, gives an empty list.
            List<TItem> infoSetList = new List<TItem>();
            if (invocationRetObj != null && invocationRetObj.GetType().Name.Contains(yieldTypeName))
            {
                // ToList runs the sequence now, so the response carries the values rather than a
                // lazy enumerable.
                infoSetList = ((IEnumerable<TItem>)invocationRetObj).ToList();
            }

            return ResponseCreator.CreateResponse(infoSetList.GetType(), infoSetList);
        }

        private String ExtractPatterningApplicationInfo(object wrappedPatterningApplication)
        {
            String patterningAppInfoSet = null;

            if (wrappedPatterningApplication != null)
            {
                // The input is unwrapped first and only ApplicationName is returned. A null input,
                // or one that does not unwrap to an IPatterningApplication, gives null.
                IPatterningApplication unwrappedPatterningApplication = rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedPatterningApplication) as IPatterningApplication;
                if (unwrappedPatterningApplication != null)
                {
                    patterningAppInfoSet = unwrappedPatterningApplication.ApplicationName;
                }
            }

            return patterningAppInfoSet;
        }

        private String ExtractGridInfo(object wrappedGrid)
        {
            String gridInfoSet = null;

            if (wrappedGrid != null)
            {
                IGrid unwrappedGrid = rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedGrid) as IGrid;
                if (unwrappedGrid != null)
                {
                    // The grid's Id string stands for the grid in responses.
                    gridInfoSet = unwrappedGrid.Id;
                }
            }

            return gridInfoSet;
        }


        /// <summary>
        /// Returns Index of an ISample
        /// </summary>
        private int ExtractISampleInfo(object wrappedSample)
        {
            int ret = -1;
            if (wrappedSample != null)
            {
                // The sample is unwrapped before its Index is read. Both the null input and the
                // failed cast return -1.
                var unwrappedSample = rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedSample) as ISample;
                if (unwrappedSample is null)
                    return -1;
                return unwrappedSample.Index;
            }

            return ret;
        }

        private String ExtractHolderSampleInfo(object wrappedHolderSample)
        {
            String holderSampleInfoSet = null;

            if (wrappedHolderSample != null)
            {
                // Returns the sample's Name, or null when the input is null or does not unwrap to
                // an IHolderSample.
                IHolderSample unwrappedHolderSample = rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedHolderSample) as IHolderSample;
                if (unwrappedHolderSample is null)
                    return null;
                return unwrappedHolderSample.Name;
            }

            return holderSampleInfoSet;
        }

        private int ExtractMultSampleHolder2Info(object wrappedHolder)
        {
            int ret = -1;                           // never a valid holder ID

            if (wrappedHolder != null)
            {
                return (rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedHolder) as IMultiSampleHolder2).ID;
            }

            return ret;
        }

        private String ExtractEnginePatternInfo(object wrappedPattern)
        {
            // Starts as an empty string, so a null input gives "" rather than null.
            String enginePatternInfoSet = "";

            if (wrappedPattern != null)
            {
                var unwrappedPattern = rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedPattern);
                if (unwrappedPattern != null)
                {
                    enginePatternInfoSet = RemoteSalDTO.MakePatternShapeAndIDInfo((IPattern)unwrappedPattern);
                }
            }

            return enginePatternInfoSet;
        }

        private String ExtractVacuumCompartmentInfo(object wrappedCompartment)
        {
            // Like the engine-pattern helper, this returns an empty string for a null input and
            // otherwise the compartment DTO of the unwrapped object.
            String compInfoSet = "";

            if (wrappedCompartment != null)
            {
                var unwrappedCompartment = rpMicroscopeInterface.GetFunctionGroupForReflection(wrappedCompartment);
                if (unwrappedCompartment != null)
                {
                    compInfoSet = RemoteSalDTO.MakeVacuumCompartmentInfo((IVacuumCompartment)unwrappedCompartment);
                }
            }

            return compInfoSet;
        }

        #endregion ProcessMethod Return implementation

        #region Process Method MethodResponse

        private MethodResponse ExtendMethodResponseWithRefParameters(MethodResponse methodResponse, ParameterTypeDescription[] requestParameters, Object[] argValuesReturned, bool needsSalTypes = true)
        {
            // AddRefOutValuesToResponse receives the argument array after invocation. InvokeMethod
            // took that array by ref, so the values the call wrote to ref and out parameters are
            // what gets added.
            ResponseCreator.AddRefOutValuesToResponse(methodResponse, requestParameters, argValuesReturned, needsSalTypes);
            return methodResponse;
        }

        #endregion Process Method MethodResponse

        #region Get Platform Targets from SAL/ActivePlugin/External facade (IMicroscope interface)

        private Object GetMicroscopeFunctionGroup(String functionGroupPropertyName)
        {
            // Resolves and caches a top-level property of the facade. Blank or whitespace-only
            // names return null.
            Object ret = null;

            if ((!string.IsNullOrEmpty(functionGroupPropertyName)) && (!string.IsNullOrWhiteSpace(functionGroupPropertyName)))
            {
                // A cached non-null entry skips reflection. A null entry falls through and is
                // looked up again.
                if (rpMicroscopeFunctionGroupTargets.TryGetValue(functionGroupPropertyName, out ret) && ret != null)
                {
                    return ret;
                }

                // Alignments is read from the alignments facade and every other name from
                // IMicroscope, in both cases by name through a property-get lookup.
                Type facadeType = functionGroupPropertyName == "Alignments" ?
                                                                typeof(IMicroscopeAlignments) : typeof(IMicroscope);
                object facade = functionGroupPropertyName == "Alignments" ?
                                                            rpMicroscopeAlignments : rpMicroscopeInterface;
                MethodInfo functionGroupAccessorInfo = MethodReflection.GetMethodInfo(MethodTypeEnum.PROPERTY_GET, facadeType, functionGroupPropertyName, null, null, false, null);
                if (functionGroupAccessorInfo != null)
                {
                    object[] functionGroupArgValues = null;
                    // The getter is invoked with the instrument version string. Its result is
                    // unwrapped before caching, so both the cache and the callers hold what
                    // GetFunctionGroupForReflection returns. If no getter matches, null is
                    // returned and nothing is cached.
                    Object getFunctionGroup = MethodReflection.InvokeMethod(functionGroupAccessorInfo, facadeType, facade, ref functionGroupArgValues, XtVersion);
                    ret = rpMicroscopeInterface.GetFunctionGroupForReflection(getFunctionGroup);
                    rpMicroscopeFunctionGroupTargets[functionGroupPropertyName] = ret;
                }
            }

            return ret;
        }

        private Object GetChainedTargetsAfterFunctionGroup(String[] targetComponents)
        {
            // Worked example for components A, B, C, D. The full chain is tried first. The loop
            // then tries the prefixes of four, three and two segments and stops at the first
            // cached one. If A-B is cached, the keys A-B-C and A-B-C-D are queued shortest first
            // and numToBeLookedUp is 2. The second loop then reads property C from the A-B target
            // and caches it under A-B-C, then reads D from that object and caches it under
            // A-B-C-D.
            Object getFinalTarget = null;
            int numToBeLookedUp = 0;

            string chainedFGPN = string.Join(FunctionGroupChaining.FGCSeparator, targetComponents);
            if (TryGetChainedTarget(chainedFGPN, out getFinalTarget))                           // first try, get final (deepest) target first
            {
                return getFinalTarget;
            }

            Object foundTarget = null;
            LinkedList<String> chainedStrings = new LinkedList<String>();
            int n = targetComponents.Length - 1;
            // n stops at 1, so the top-level segment on its own is never looked up in the chained
            // caches. It comes from rpMicroscopeFunctionGroupTargets instead.
            while (n >= 1)
            {
                string firstParamsPropChain = string.Join(FunctionGroupChaining.FGCSeparator, targetComponents, 0, n + 1);
                if (TryGetChainedTarget(firstParamsPropChain, out foundTarget))  //next, starting with first parameter's chained targets
                {
                    break;
                }
                else                                                                                                                //else continue to idx - 1
                {
                    chainedStrings.AddFirst(firstParamsPropChain);
                    n--;
                    numToBeLookedUp++;
                }
            }

            object intermediateTarget = foundTarget;
            if (foundTarget == null)
            {
                // The indexer throws KeyNotFoundException unless GetMicroscopeFunctionGroup has
                // already cached this top-level name, which ProcessMicroscopeRequest does before
                // routing here.
                intermediateTarget = rpMicroscopeFunctionGroupTargets[targetComponents[0]];
            }

            object[] intermediateTargetArgValues = null;

            while (numToBeLookedUp > 0)
            {
                if (intermediateTarget == null)
                {
                    break;
                }

                // The segment index counts from the end. With numToBeLookedUp segments still to
                // resolve, the next one sits at Length minus numToBeLookedUp.
                String intermediateTargetName = targetComponents[targetComponents.Length - numToBeLookedUp];        // start with target parameter 1
                Type intermediateTargetType = intermediateTarget.GetType();
                Type intermediateTargetPropertyReturnTypeType = null;

                // For Needle on an IMultiGisPort, IGisPort is passed in the argument slot that
                // GetMethodAndInvoke fills with the request's declaring type. This narrows which
                // Needle property the lookup picks.
                if (intermediateTarget is IMultiGisPort && intermediateTargetName == "Needle")
                {
                    intermediateTargetPropertyReturnTypeType = typeof(IGisPort);
                }

                MethodInfo getTargetParameterInfo = MethodReflection.GetMethodInfo(MethodTypeEnum.PROPERTY_GET, intermediateTargetType, intermediateTargetName, null, intermediateTargetPropertyReturnTypeType, false, null);
                
                // A missing getter, or a null property value below, ends the walk early.
                // numToBeLookedUp then stays above zero and the method returns null.
                if (getTargetParameterInfo == null)
                {
                    break;
                }

                Object getTargetParameter =  MethodReflection.InvokeMethod(getTargetParameterInfo, intermediateTargetType, intermediateTarget,   //the intermediate target is facade 
                                    ref intermediateTargetArgValues, XtVersion);                                                                // for the next parameter

                if (getTargetParameter == null)
                {
                    break;
                }

                // chainedStrings was built with AddFirst while n fell, so its head is the key for
                // exactly the segment just resolved.
                String chainingStr = chainedStrings.First.Value;
                chainedStrings.RemoveFirst();

                Object unwrappedTargetParameter = rpMicroscopeInterface.GetFunctionGroupForReflection(getTargetParameter);

                // Each resolved level is cached, so a later chain that shares this prefix can
                // start from here.
                AddToChainedTargetsCache(chainingStr, unwrappedTargetParameter);

                numToBeLookedUp--;

                intermediateTarget = unwrappedTargetParameter;
            }

            if (numToBeLookedUp == 0)
            {
                getFinalTarget = intermediateTarget;
            }

            return getFinalTarget;
        }

        private (bool getMethodSetsChildTarget, bool chainedGetXYZInterfaceTargetPresent) IsGetMethodToSetChildTarget(String[] targetComponents, String methodName, bool isGenericMethod = false)           //may be a virtual method, like PatternFactory.Line, or WaferSample.Grid/.Grids[*], so no TryGet for specific Get method
        {
            // The first flag means the final target comes from a method call rather than a
            // property chain. The second means the final segment names the very method being
            // requested. Chains of one segment give (false, false).
            bool getMethodSetsTarget = false;
            bool chainedGetXYZInterfaceTargetPresent = false;

            if (targetComponents != null && targetComponents.Length > 1)
            {
                // A Clone request is flagged with the second flag false. ProcessMicroscopeRequest
                // then looks the target up by its full chain name instead of calling Clone.
                if (methodName == GeneralMethodEnum.Clone.ToString())                                                   //value-type, so get-setter by reference not required; client never sends clone to SAL/xTRemote
                {
                    getMethodSetsTarget = true;
                    chainedGetXYZInterfaceTargetPresent = false;
                }
                else
                {
                    int idx = targetComponents.Length;
                    // A last segment that begins with the separator records a call. Splitting it
                    // by that separator leaves an empty first element, so element 1 is the
                    // recorded method name.
                    if (targetComponents[idx - 1].StartsWith(FunctionGroupChaining.GetXYZTargetParameterSeparator))           //test on 2nd term of final target param
                    {
                        getMethodSetsTarget = true;

                        string[] getXyzTargetComponents = targetComponents[idx - 1].Split(getXYZTargetArgsSeparators, StringSplitOptions.None);
                        if (isGenericMethod)
                        {
                            string getXyzTargetMethodName = getXyzTargetComponents[1];
                            // For generic methods the recorded name carries its type arguments
                            // after the opening separator. Only the part before that separator is
                            // compared.
                            string[] getXyzGenericMethodTarget = getXyzTargetMethodName.Split(openingGenericArgsSeparators, StringSplitOptions.None);
                            if (getXyzGenericMethodTarget[0] == methodName)
                            {
                                chainedGetXYZInterfaceTargetPresent = true;
                            }
                        }
                        else if (getXyzTargetComponents[1] == methodName)
                        {
                            chainedGetXYZInterfaceTargetPresent = true;
                        }
                    }
                }
            }

            return (getMethodSetsTarget, chainedGetXYZInterfaceTargetPresent);
        }

        #endregion Get Platform Targets from SAL/ActivePlugin/External facade (IMicroscope interface)

        #region Process Method against Targets

        public RequestProcessor(bool requiresMicroscope = true)
        {
            // With requiresMicroscope false, no microscope or caches are set up.
            // ProcessMicroscopeRequest calls InitMembers later if rpMicroscopeInterface is still
            // null, and XtVersion stays null until then.
            if (requiresMicroscope)
            {
                InitMembers();
            }
        }

        private void InitMembers()
        {
            // Order matters: the alignments cast and the version read both use
            // rpMicroscopeInterface. InitCaches replaces every cache, so targets resolved earlier
            // are dropped.
            rpMicroscopeInterface = Microscope.GetMicroscopeInterface();
            rpMicroscopeAlignments = rpMicroscopeInterface as IMicroscopeAlignments;
            InitCaches();
            GetSALxTVersion();
        }

        private void GetSALxTVersion()
        {
            rpVersionString = rpMicroscopeInterface.InstrumentServices.InstrumentInfo.InstrumentServerVersion;
        }

        /// <summary>
        /// Passed to every MethodReflection.InvokeMethod call this class makes.
        /// </summary>
        public string XtVersion => rpVersionString;

        #endregion Process Method against Targets
    }
}
