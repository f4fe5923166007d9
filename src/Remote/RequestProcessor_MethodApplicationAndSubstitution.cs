/*
 * Takes client method requests and runs them on objects resolved either from a type name or from a
 * chained name that starts at a microscope property. ProcessMicroscopeRequest routes a chained
 * name in one of three ways: it reuses a target cached earlier, walks property getters level by
 * level, or hands the request to HandleSetXYZMethodRequest. That method calls the requested method
 * to produce a child target, caches the child under a name that may carry an ordinal, and answers
 * with the child's info or its name. Every invocation goes through GetMethodAndInvoke. It resolves
 * parameter types, finds the method by reflection, fills the arguments by deserializing them or
 * substituting cached objects such as patterns, patterning applications, holder samples and a
 * local delegate, and then invokes. The routed caches, the per-client patterning entry and the
 * Create counters are shared state that one request writes and later requests read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Patterning;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;
using Rendario.Applications.SAL.RetractableDevices;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Applications.SAL.SpecimenExchange;

namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Helper part of partial implementation of <see cref="RequestProcessor"/> to handle reflection method invocations
    /// and substitutions as needed on method parameters.
    /// </summary>
    public partial class RequestProcessor
    {
        #region Process Method Chained Target Caches

        /// <summary>
        /// Holds one entry per clientID. The entry is replaced at the start of each microscope
        /// request whose top-level target is IPatterning. It links that request's chain name to the
        /// pattern substituted as its IPattern argument, which the add-pattern and clone branches
        /// of PrepareMethodResponseOnReturnObject read after invocation.
        /// </summary>
        private Dictionary<int, PatterningTemporaryCache> rpClientPatterningTempCache = new Dictionary<int, PatterningTemporaryCache>();

        /// <summary>
        /// Names containing this substring are entries from the engine's GetAllPatterns list.
        /// GetMapOfChainedTargetsToCheck routes them to rpEngineGetAllPatterns.
        /// </summary>
        private readonly string getAllPatternsPatternSubstring = FunctionGroupChaining.GetXYZTargetParameterSeparator + PatterningEngineMethodEnum.GetAllPatterns.ToString();
        /// <summary>
        /// Lets IncrementCountOfDuplicateCreatedPatternsAndPatternLists tell factory-created
        /// patterns, counted in rpMapCreatedPatternFGPNandCount, from other patterns such as
        /// clones.
        /// </summary>
        private readonly string factoryCreatePatternSubstring = FunctionGroupChaining.FGCSeparator + "PatternFactory" + FunctionGroupChaining.FGCSeparator + FunctionGroupChaining.GetXYZTargetParameterSeparator + "Create";

        /// <summary>
        /// Compared by equality, not Contains. A pattern-list counter is raised only when the base
        /// name is exactly this Patterning-level CreatePatternList chain.
        /// </summary>
        private readonly string patterningCreatePatternListSubstring = $"Patterning{FunctionGroupChaining.FGCSeparator}{FunctionGroupChaining.GetXYZTargetParameterSeparator}{PatterningMethodEnum.CreatePatternList}";
        /// <summary>
        /// Names containing this substring refer to the current holder's samples and are routed to
        /// rpSpecimenExchangeCurrentHolderSamples.
        /// </summary>
        private readonly string getCurrentHolderSamplesSubstring = FunctionGroupChaining.GetXYZTargetParameterSeparator + HolderListMethodEnum.get_CurrentHolder.ToString() + FunctionGroupChaining.GetXYZTargetParameterSeparator + MultiSampleHolder2MethodEnum.get_HolderSamples;

        /// <summary>
        /// These are single-element arrays because the string.Split overload that takes
        /// StringSplitOptions needs its separators as a string array.
        /// </summary>
        private readonly string[] chainingSeparators = { FunctionGroupChaining.FGCSeparator };
        private readonly string[] getXYZTargetArgsSeparators = { FunctionGroupChaining.GetXYZTargetParameterSeparator };
        private readonly string[] openingGenericArgsSeparators = { FunctionGroupChaining.OpeningMethodGenericParameterSeparator };         //Generic(Double

        /// <summary>
        /// One micron, halved for the simulator's pattern line width.
        /// </summary>
        private readonly Common.Quantities.Length Micron = new Common.Quantities.Length(1d, Common.Types.SIPrefix.Micro);

        /// <summary>
        /// Chooses which ordinal CheckforDuplicateCreatePatternsAndPatternLists appends.
        /// NEXT_REF_INDEX gives the current count, which is the slot for a new object.
        /// LATEST_REF_INDEX gives count minus one, the most recent object. With no count yet, both
        /// give 0.
        /// </summary>
        public enum DuplicateRefType
        {
            NEXT_REF_INDEX = 0,
            LATEST_REF_INDEX = 1,
        }

        /// <summary>
        /// What HandleSetXYZMethodRequest sends after resolving its target: nothing, the target
        /// itself after post-processing, or the target's cache key.
        /// </summary>
        private enum PrepareReturnType
        {
            Void = 0,
            FinalChainedTarget = 1,
            FinalChainedTargetName = 2,
        }

        public class PatterningTemporaryCache
        {
            /// <summary>
            /// SubstitutedPattern starts null and is set only when an IPattern argument for this
            /// client is resolved from the caches.
            /// </summary>
            public PatterningTemporaryCache(string targetDescFGPN)
            {
                TargetDescFunctionGroupPropertyChainingName = targetDescFGPN;
                SubstitutedPattern = null;
            }

            public Object SubstitutedPattern { get; set; }
            public string TargetDescFunctionGroupPropertyChainingName { get; set; }
        }

        public MethodResponse ProcessTargetRequest(MethodRequest methodRequest, TypeDescription target, bool needsSalTypes = false, int clientID = 0)
        {
            if (methodRequest == null)
            {
                return null;
            }

            try
            {
                // The type comes from its full name and assembly name. When InstanceValue is empty
                // the instance stays null, which suits static methods. Any exception, including
                // one from a null target description, is answered with an error response.
                Type targetType = MethodReflection.GetTypeFromFullNameAndAssemblyName(target.TypeFullName, target.AssemblyName, needsSalTypes);
                if (targetType == null)
                {
                    throw new Exception("No Type found for " + target.TypeFullName);
                }

                Object targetInstance = null;
                if (!string.IsNullOrEmpty(target.InstanceValue))
                {
                    targetInstance = ParameterInspection.DeserializeInstance(target.InstanceValue, targetType, target.TypeFullName);
                }

                return Process_Method(clientID, methodRequest, targetType, targetInstance, needsSalTypes);
            }
            catch (Exception ex)
            {
                return ComposeErrorResponse(ex.Message);
            }
        }

        #endregion Process Method Chained Target Caches

        #region Process Method Chained Target Processing

        public MethodResponse ProcessMicroscopeRequest(MethodRequest methodRequest, MicroscopeTargetDescription microscopeTargetDesc, int clientID = 0)
        {
            // A missing request, target description or chain string yields a null response rather
            // than an error.
            if (methodRequest == null || microscopeTargetDesc == null || microscopeTargetDesc.FunctionGroupProperty == null)
            {
                return null;
            }

            if (rpMicroscopeInterface == null)
            {
                // Initialises lazily when the processor was built without a microscope.
                InitMembers();
            }

            // Example: a chain of Patterning, PatternFactory and a recorded Create call splits
            // into three segments. Segment 0 is read from the facade and cached first, which
            // GetChainedTargetsAfterFunctionGroup relies on for its starting object.
            string[] fgPropChain = microscopeTargetDesc.FunctionGroupProperty.Split(chainingSeparators, StringSplitOptions.None);
            string topLevelTargetProperty = fgPropChain[0];

            object getMicroscopeFunctionGroupTarget = null;

            try
            {
                getMicroscopeFunctionGroupTarget = GetMicroscopeFunctionGroup(topLevelTargetProperty);
            }
            catch (Exception e)
            {
                return ComposeErrorResponse(e.Message);
            }

            // An unknown top-level property yields null, not an error.
            if (getMicroscopeFunctionGroupTarget == null)
            {
                return null;
            }

            if (getMicroscopeFunctionGroupTarget is IPatterning)            //patterns from PatternFactory
            {
                // A fresh entry replaces any earlier one for this client, so a SubstitutedPattern
                // from a previous request is not carried over.
                PatterningTemporaryCache patterningCache = new PatterningTemporaryCache(microscopeTargetDesc.FunctionGroupProperty);

                if (rpClientPatterningTempCache.ContainsKey(clientID))
                {
                    rpClientPatterningTempCache[clientID] = patterningCache;
                }
                else
                {
                    rpClientPatterningTempCache.Add(clientID, patterningCache);
                }
            }

            try
            {
                if (fgPropChain.Length == 1)
                {
                    Type functionGroupTargetType = getMicroscopeFunctionGroupTarget.GetType();
                    // With a single segment, the method runs directly on the top-level facade
                    // object, and needsSalTypes keeps its default of true.
                    return Process_Method(clientID, methodRequest, functionGroupTargetType, getMicroscopeFunctionGroupTarget);
                }
                else if (fgPropChain.Length >= 2)
                {
                    (bool getMethodToSetXYZChildTarget, bool chainedGetXYZInterfaceTargetPresent) =
                        IsGetMethodToSetChildTarget(fgPropChain, methodRequest.MethodName, methodRequest.IsGenericMethod);     //returns bool for Genric method type too

                    if (getMethodToSetXYZChildTarget)
                    {
                        if (chainedGetXYZInterfaceTargetPresent)
                        {
                            // The requested method creates or fetches the child itself. The full
                            // chain string is the base cache key, and RefreshTarget forces a new
                            // invocation instead of reusing the cached child.
                            return HandleSetXYZMethodRequest(clientID, fgPropChain, getMicroscopeFunctionGroupTarget, methodRequest,
                                microscopeTargetDesc.FunctionGroupProperty,                     //remaining targets to process, string of chained getters
                                methodRequest.ToStringMethodName, microscopeTargetDesc.RefreshTarget);
                        }
                        else
                        {
                            Object xyzTargetPreCreatedBySAL;
                            // When the last segment records a call other than the requested one,
                            // or the request is a Clone, the target must already be cached under
                            // the full chain. Otherwise an error response is returned.
                            if (TryGetChainedTarget(microscopeTargetDesc.FunctionGroupProperty, out xyzTargetPreCreatedBySAL))
                            {
                                return ProcessMethodOnFinalTarget(clientID, xyzTargetPreCreatedBySAL, methodRequest);
                            }
                            else
                            {
                                throw new Exception("Exception at processing " + microscopeTargetDesc.FunctionGroupProperty);
                            }
                        }
                    }
                    else            //getMethodToSetChildTarget
                    {
                        // Plain property chain: each level is resolved and cached in turn, then
                        // the method runs on the deepest object.
                        Object lastTarget = GetChainedTargetsAfterFunctionGroup(fgPropChain);
                        if (lastTarget != null)
                        {
                            return ProcessMethodOnFinalTarget(clientID, lastTarget, methodRequest);
                        }
                        else
                        {
                            throw new Exception("No target object found for " + microscopeTargetDesc.FunctionGroupProperty + ".  Nothing to invoke method on.");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return ComposeErrorResponse(e.Message);
            }

            return null;
        }

        private MethodResponse HandleSetXYZMethodRequest(int clientID, String[] targetComponents, Object microscopeFunctionGroupTarget, MethodRequest getXYZRequest,
                                                    String chainedGetXYZTargetName, String secondaryMethodToInvoke, bool refreshGetXYZTarget = false)
        {
            Object finalChainedTarget = null;
            Object intermediateTarget = null;
            bool createdTargetRequestedFromGetXYZMethod = false;
            // Worked example for a factory Create chain whose counter stands at 2. With refresh,
            // the key gets ordinal 2, the slot for the new pattern. Without refresh it gets
            // ordinal 1, the latest existing pattern. Non-Create methods and non-IPatterning
            // targets keep the name unchanged.
            String finalChainedGetXYZTargetName = CheckforDuplicateCreatePatternsAndPatternLists(microscopeFunctionGroupTarget, targetComponents, getXYZRequest.MethodName, chainedGetXYZTargetName,
                refreshGetXYZTarget ? DuplicateRefType.NEXT_REF_INDEX : DuplicateRefType.LATEST_REF_INDEX);

            if (targetComponents != null && targetComponents.Length >= 2)
            {
                // A refresh always invokes again. Otherwise the child cached under the ordinal key
                // is reused and nothing is invoked.
                if (refreshGetXYZTarget || !TryGetChainedTarget(finalChainedGetXYZTargetName, out finalChainedTarget))
                {
                    createdTargetRequestedFromGetXYZMethod = true;

                    string chainedNameMinusLastTargetSegment;
                    String getXYZTargetName = targetComponents[targetComponents.Length - 1];

                    // With two segments the parent is the facade itself. Longer chains resolve
                    // every segment but the last through the property walk.
                    if (targetComponents.Length == 2)
                    {
                        intermediateTarget = microscopeFunctionGroupTarget;
                        chainedNameMinusLastTargetSegment = targetComponents[0];
                    }
                    else
                    {
                        String[] targetComponentsMinusLast = new String[targetComponents.Length - 1];
                        Array.Copy(targetComponents, targetComponentsMinusLast, targetComponents.Length - 1);
                        intermediateTarget = GetChainedTargetsAfterFunctionGroup(targetComponentsMinusLast);

                        chainedNameMinusLastTargetSegment = string.Join(FunctionGroupChaining.FGCSeparator, targetComponentsMinusLast);
                    }

                    if (intermediateTarget == null)
                    {
                        throw new Exception("Target not found: " + chainedNameMinusLastTargetSegment);
                    }

                    // The requested method runs on the parent and its return value is the child
                    // target. Exceptions come back wrapped with the parent's type name and the
                    // method name.
                    Object getXYZTarget = Get_XYZ_Target(clientID, getXYZRequest, intermediateTarget.GetType(), intermediateTarget);
                    if (getXYZTarget == null)
                    {
                        throw new Exception(chainedNameMinusLastTargetSegment + "." + getXYZTargetName + " target is null");
                    }

                    // Lists are cached as returned, so index keys for their items can be added
                    // below. Single objects are cached as unwrapped facades.
                    if (getXYZTarget is System.Collections.IList)
                    {
                        AddToChainedTargetsCache(finalChainedGetXYZTargetName, getXYZTarget);       //IList may include nested XYZ targets that will registered on "values()" method call
                        finalChainedTarget = getXYZTarget;
                    }
                    else
                    {
                        Object getXYZTargetFG = rpMicroscopeInterface.GetFunctionGroupForReflection(getXYZTarget);        //facade object for nested XYZ targets (must be IInterface); one-level deep

                        AddToChainedTargetsCache(finalChainedGetXYZTargetName, getXYZTargetFG);
                        finalChainedTarget = getXYZTargetFG;
                    }
                }
            }

            // The kind decides what is cached and what is answered. Most caching below runs only
            // when the child was obtained by this call; the update and name-returning kinds act
            // either way.
            PostInvokeProcessingEnum secondaryMethodType = RequestDecoration.GetSecondaryRequestMethodType(secondaryMethodToInvoke);

            PrepareReturnType ret = PrepareReturnType.FinalChainedTarget;

            switch (secondaryMethodType)
            {
                case PostInvokeProcessingEnum.PROXY_PATTERNING_APP:
                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    // Indexing by name lets later IPatterningApplication arguments, which clients
                    // send as names, be resolved.
                    CachePatterningAppByName(finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_CREATE_PATTERN:

                    if (createdTargetRequestedFromGetXYZMethod)
                    {
                        // Only a refresh raises the counter. Because the key took an ordinal equal
                        // to the old count, a later latest-index lookup lands on the same key.
                        // Example: count 0, a refresh stores under ordinal 0 and raises the count
                        // to 1, and a later non-refresh request computes 1 minus 1, which is
                        // ordinal 0 again.
                        if (refreshGetXYZTarget)
                            IncrementCountOfDuplicateCreatedPatternsAndPatternLists(chainedGetXYZTargetName, finalChainedTarget);
                    }

                    // Created patterns are answered with their cache key, which the client uses to
                    // address them later.
                    ret = PrepareReturnType.FinalChainedTargetName;

                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_UPDATE_PATTERN:

                    // Pattern updates are answered with the pattern's shape plus its key and
                    // return at once, bypassing the switch-based response below.
                    String patternShapeAndFGPN = RemoteSalDTO.MakePatternShapeAndFGPN(finalChainedTarget as IPattern, finalChainedGetXYZTargetName);

                    return PrepareMethodResponseOnReturnObject(clientID, patternShapeAndFGPN, secondaryMethodToInvoke);

                case PostInvokeProcessingEnum.PROXY_GISPORTS_LIST:

                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    // Each port is cached under the list key plus its index, so a client can
                    // address a single item.
                    this.CacheTargetsFromList<IGisPort>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_PATTERNING_APP_LIST:

                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<IPatterningApplication>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_GRIDS:
                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<IGrid>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_GRIDHOLDER_LIST_OF_HOLDERS:
                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<IGridHolder>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_ALL_PATTERN_LIST:

                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    // Cleared first because the list key contains the all-patterns substring.
                    // Routing then writes the list itself and every item entry into this same map.
                    rpEngineGetAllPatterns.Clear();     //safety clear
                    AddToChainedTargetsCache(finalChainedGetXYZTargetName, finalChainedTarget);   //however, the all-pattern list is still brought back to client
                    CachePatternsFromEngineGetAllPatterns(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_CREATE_PATTERN_LIST:

                    if (createdTargetRequestedFromGetXYZMethod)
                    {
                        // Same counting rule as for created patterns, applied to
                        // rpMapCreatedPatternListFGPNandCount.
                        if (refreshGetXYZTarget)
                            IncrementCountOfDuplicateCreatedPatternsAndPatternLists(chainedGetXYZTargetName, finalChainedTarget);
                    }

                    ret = PrepareReturnType.FinalChainedTargetName;

                    break;

                case PostInvokeProcessingEnum.PROXY_IHolderList_with_IMuliSampleHolder2_items:
                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    // Holders are cached under keys built from their IDs, which are the same IDs
                    // the response sends.
                    this.CacheMultiSampleHolder2ItemsFromHolderList(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_IHolderSampleList:
                    if (!createdTargetRequestedFromGetXYZMethod) { break; }

                    // The parent here must be the multi-sample holder. Its ID keys the by-name
                    // sample index that IHolderSample arguments are resolved from.
                    IMultiSampleHolder2 holder = (IMultiSampleHolder2)intermediateTarget;
                    this.CacheHolderSampleListAndItems(holder.ID, finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_EXCHANGE_DEVICES_LIST:

                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<IExchangeDevice>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_GET_RETRACTABLE_DEVICE_LIST:

                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<IRetractableDevice>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_SERVICE_VIEW_ELEMENT_LIST:
                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<Vacuum.IServiceViewElement>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_VACUUM_COMPARTMENTS_LIST:
                    if (!createdTargetRequestedFromGetXYZMethod) break;

                    this.CacheTargetsFromList<Vacuum.IVacuumCompartment>(finalChainedGetXYZTargetName, finalChainedTarget);

                    break;

                case PostInvokeProcessingEnum.PROXY_GISPORT:
                case PostInvokeProcessingEnum.PROXY_GET_EXCHANGE_DEVICE:
                case PostInvokeProcessingEnum.PROXY_LOADLOCK_INT_EXT_EXCHANGE:
                case PostInvokeProcessingEnum.PROXY_GET_STEM4:
                case PostInvokeProcessingEnum.PROXY_GET_VACUUM_COMPARTMENT:
                    // no action needed, the lack of casting is safe
                    break;

                case PostInvokeProcessingEnum.PROXY_ENGINE_GET_PATTERN:
                case PostInvokeProcessingEnum.PROXY_IMultiSampleHolder2:
                case PostInvokeProcessingEnum.PROXY_IHolderSample:
                case PostInvokeProcessingEnum.PROXY_ISample:

                    break;     //if rpt not a SAL DTO, may not need to do pre-work; this group uses standard serializable return types.

                case PostInvokeProcessingEnum.NONE:
                default:
                    // Unclassified methods are answered with void. The child stays cached, and
                    // only its key addresses it later.
                    ret = PrepareReturnType.Void;
                    break;
            }

            if (ret == PrepareReturnType.FinalChainedTargetName)
            {
                // Name-returning kinds send the ordinal-suffixed key, not the object. That key is
                // what later requests must name to reach the created pattern or list.
                return PrepareMethodResponseOnReturnObject(clientID, finalChainedGetXYZTargetName, secondaryMethodToInvoke);
            }
            else if (ret == PrepareReturnType.FinalChainedTarget)
            {
                return PrepareMethodResponseOnReturnObject(clientID, finalChainedTarget, secondaryMethodToInvoke);
            }

            return ComposeVoidMethodResponse();
        }

        private Object Get_XYZ_Target(int clientID, MethodRequest request, Type targetType, Object targetInstance, bool needsSalTypes = true)
        {
            // Only the return value is used; ref and out values from this call are discarded.
            try
            {
                (MethodInfo methodInfo, Object[] argValues, Object returnValue) = GetMethodAndInvoke(clientID, request, targetType, targetInstance, needsSalTypes);

                return returnValue;
            }
            catch (Exception e)
            {
                // Rethrown with the parent type and method name as a prefix. The original
                // exception is not kept as the inner exception.
                throw new Exception("Exception when handling request to get a XYZ interface target, " + targetType.Name + "." + request.MethodName + ": " + e.Message);
            }
        }

        private MethodResponse ProcessMethodOnFinalTarget(int clientID, Object finalChainedTarget, MethodRequest methodRequest)
        {
            if (finalChainedTarget == null)
            {
                return ComposeErrorResponse("No target object to invoke method on");
            }

            // The runtime type of the cached object drives the method lookup, and SAL types are
            // requested.
            Type finalTargetType = finalChainedTarget.GetType();

            return Process_Method(clientID, methodRequest, finalTargetType, finalChainedTarget, true);
        }

        private MethodResponse Process_Method(int clientID, MethodRequest request, Type targetType, Object targetInstance, bool needsSalTypes = true)
        {
            try
            {
                (MethodInfo methodInfo, Object[] argValues, Object returnValue) = GetMethodAndInvoke(clientID, request, targetType, targetInstance, needsSalTypes);

                // The declared return type and method name go along for the pass-through and
                // sequence kinds. Ref and out values are then appended from the same argument
                // array.
                MethodResponse methodResponse = PrepareMethodResponseOnReturnObject(clientID, returnValue, request.ToStringMethodName, methodInfo.ReturnType, request.MethodName);   //PatternShape needs Id of IPattern interface object
                return ExtendMethodResponseWithRefParameters(methodResponse, request.MethodParameters.ToArray(), argValues, needsSalTypes);
            }
            catch (Exception e)
            {
                // Any failure, including one during response composition, is rethrown with its
                // source and message. Callers turn it into an error response.
                StringBuilder sb = new StringBuilder();
                sb.Append($"[Source : {e.Source}] : Exception occurred in processing method.\n ");
                sb.Append(e.Message);
                throw new Exception(sb.ToString());
            }
        }

        private (MethodInfo methodInfo, Object[] argValues, Object returnValue) GetMethodAndInvoke(int clientID, MethodRequest request, Type targetType, Object targetInstance,
            bool needsSalTypes = true)
            /* Method may be static: ISampleStage.MapTo(Length x, Length y);
             * Method may require REF keys: CommonReturnStruct IFIBScan.GetFOV(ref double width, ref double height) etc.
             * Method may have generic types bound to parameters
             * 
             * Has side-effect to set SPECIAL ref-parameters
             */
        {
            object[] argValues = null;
            object returnValue = null;
            MethodInfo methodInfo = null;

            if (request == null || targetType == null)
            {
                // A null request or type returns all three values as null without invoking
                // anything.
                return (methodInfo, argValues, returnValue);
            }

            try
            {
                Type[] argTypes = null;
                (int foundArgTypesLength, Exception foundArgTypesException) = ExtractParameterTypes(request, ref argTypes, needsSalTypes);

                // -1 signals failure, while 0 is a valid parameterless method.
                if (foundArgTypesLength != -1)
                {
                    // Type.GetType with a bare full name finds only types in the calling assembly
                    // or the core library. Otherwise null is passed as the declaring type.
                    Type declaringType = System.Type.GetType(request.DeclaringTypeFullName);
                    Type[] genericTypeArgs = RemoteSalDTO.ExtractGenericTypeArgumentsToArray(request.GenericTypeArguments);
                    // The lookup uses the method name, parameter types (by-ref where the request
                    // marks ref), declaring type and generic type arguments.
                    methodInfo = MethodReflection.GetMethodInfo(request.MethodType, targetType, request.MethodName, argTypes, declaringType, request.IsGenericMethod, genericTypeArgs);

                    // If no method matches, nothing is invoked and all three values come back
                    // null.
                    if (methodInfo != null)
                    {
                        (int extractedArgValuesLength, Exception extractArgValuesException) = ExtractArgumentValues(clientID, methodInfo, request.MethodParameters, argTypes, ref argValues);

                        if (extractedArgValuesLength >= 0)
                        {
                            // argValues is passed by ref, so after the call it holds the values
                            // written to ref and out parameters.
                            returnValue = MethodReflection.InvokeMethod(methodInfo, targetType, targetInstance, ref argValues, XtVersion);
                        }
                        else
                        {
                            StringBuilder sb1 = new StringBuilder($"Request processor could not extract method argument values. ");
                            if (extractArgValuesException != null)
                            {
                                sb1.Append(extractArgValuesException.Message);
                            }
                            throw new Exception(sb1.ToString());
                        }
                    }
                }
                else
                {
                    StringBuilder sb2 = new StringBuilder($"Request processor could not extract method parameters types. ");
                    if (foundArgTypesException != null)
                    {
                        sb2.Append(foundArgTypesException.Message);

                    }
                    throw new Exception(sb2.ToString());
                }
            }
            catch (Exception)
            {
                throw;
            }

            return (methodInfo, argValues, returnValue);
        }

        private string RunToStringMethodOnObject(string objectToStringMethodName, object targetObject)
        {
            string toStringResult = null;

            if ((!string.IsNullOrEmpty(objectToStringMethodName)) && targetObject != null)
            {
                // Only a public parameterless method with that name qualifies, and its result is
                // cast to String.
                MethodInfo toStringMethod = targetObject.GetType().GetMethod(objectToStringMethodName, Type.EmptyTypes);

                if (toStringMethod != null)
                {
                    toStringResult = (String)toStringMethod.Invoke(targetObject, null);
                }
            }

            return toStringResult;
        }

        private (int length, Exception exception) ExtractParameterTypes(MethodRequest methodRequest, ref Type[] argTypes, bool needsSalTypes = true)
        {
            if (methodRequest == null)
            {
                return (-1, new Exception("Method request is null"));
            }

            try
            {
                // A missing parameter list means a parameterless lookup with count 0.
                if (methodRequest.MethodParameters == null)
                {
                    argTypes = Type.EmptyTypes;
                    return (0, null);
                }

                int idx = 0;
                Type parameterType;
                int numArgs = methodRequest.MethodParameters.Count;
                argTypes = new Type[numArgs];

                foreach (ParameterTypeDescription param in methodRequest.MethodParameters)
                {
                    if (param != null)
                    {
                        string assemblyFullName = param.AssemblyName;
                        string typeFullName = param.TypeFullName;

                        // MapTypeAndAssemblyName may rewrite both names before resolution. The
                        // original TypeFullName is kept for the error message.
                        MethodReflection.MapTypeAndAssemblyName(ref assemblyFullName, ref typeFullName);

                        parameterType = MethodReflection.GetTypeFromFullNameAndAssemblyName(typeFullName, assemblyFullName, needsSalTypes);
                        if (parameterType == null)
                        {
                            throw new ArgumentNullException(param.TypeFullName);
                        }

                        // Ref parameters must be by-ref types for reflection to match a signature
                        // such as GetFOV(ref double, ref double).
                        if (param.Modifier == ParameterModifierEnum.REF_OUT || param.Modifier == ParameterModifierEnum.REF_IN)           //corresponds to setter method calls
                        {
                            argTypes[idx] = parameterType.MakeByRefType();
                        }
                        else
                        {
                            argTypes[idx] = parameterType;
                        }
                        // Null parameter entries are skipped without advancing idx, so the later
                        // types shift forward and the trailing slots stay null.
                        idx++;
                    }
                }

                // Reports the request's parameter count, including any null entries.
                return (numArgs, null);
            }
            catch (Exception e)
            {
                return (-1, e);
            }
        }

        private (int evaluableLength, Exception exception) ExtractArgumentValues(int clientID, MethodInfo methodInfo, List<ParameterTypeDescription> methodParameters, Type[] foundArgTypes, ref object[] argValues)
        {
            int numArgs;
            Exception extractArgValuesException;

            if (methodInfo == null || methodParameters == null || foundArgTypes == null)
            {
                extractArgValuesException = new Exception("Method information is not sufficient.");
                return (-1, extractArgValuesException);
            }

            numArgs = methodParameters.Count;
            // One slot per request parameter, in request order. That order must match the method's
            // parameter order for defaults and substitution to land correctly.
            argValues = new object[numArgs];

            try
            {
                if (numArgs == 0)
                {
                    return (0, null);
                }

                int idx = 0;
                var methodInfoParams = methodInfo.GetParameters();      //for default values sent

                foreach (ParameterTypeDescription param in methodParameters)
                {
                    // An optional parameter sent without a value takes the method's
                    // RawDefaultValue at the same position.
                    if (string.IsNullOrEmpty(param.InstanceValue) && param.Modifier == ParameterModifierEnum.OPTIONAL)
                    {
                        argValues[idx] = methodInfoParams[idx].RawDefaultValue;
                    }
                    else if (!ReplaceParametersAsNeeded(clientID, param, idx, ref argValues))      //needs special handling beyond the below
                    {
                        argValues[idx] = ParameterInspection.DeserializeInstance(param.InstanceValue, foundArgTypes[idx], param.TypeFullName);
                    }
                    idx++;
                }

                // Returns the number of slots processed.
                return (idx, null);
            }
            catch (Exception e)
            {
                extractArgValuesException = e;
                return (-1, extractArgValuesException);
            }
        }

        #endregion Process Method Chained Target Processing

        #region Logical Caches

        /// <summary>Invoked in Ctor</summary>
        private void InitCaches()
        {
            // Existing maps are cleared before being replaced, so any other reference to an old
            // map also sees it empty.
            rpMicroscopeFunctionGroupTargets?.Clear();

            rpChainedTargets?.Clear();
            ClearAllPatternTargetCaches();

            rpPatterningAppsByName?.Clear();


            rpHolderSamplesByHolderID?.Clear();
            rpSpecimenExchangeCurrentHolderSamples?.Clear();

            // Every map is replaced by a new empty one, including the per-client patterning
            // entries first created at field declaration.
            rpMicroscopeFunctionGroupTargets = new Dictionary<string, Object>();
            rpChainedTargets = new Dictionary<string, Object>();
            rpEngineGetAllPatterns = new Dictionary<string, Object>();

            rpSpecimenExchangeCurrentHolderSamples = new Dictionary<string, Object>();

            rpAddedPatternsByID = new Dictionary<int, IPattern>();
            rpPatterningAppsByName = new Dictionary<string, IPatterningApplication>();
            rpHolderSamplesByHolderID = new Dictionary<int, Dictionary<string, IHolderSample>>();

            // pattern created by factory can be added to engine, stabilized by other engine patterns or drifted for the simulator or changed by properties
            // each time a pattern is changed, it becomes a new pattern with a new pattern ID

            // having the latest pattern ID is crucial for finding the "new" pattern to pass to other API
            rpMapCreatedPatternFGPNandCount = new Dictionary<string, int>();                     //created to be unique chaining names in cache
            rpMapCreatedPatternListFGPNandCount = new Dictionary<string, int>();                    //created pattern lists reference outside tracked uniqueness
            rpMapClonedPatternFGPNandCount = new Dictionary<string, int>();                    //Pattern.Clone references outside tracked uniqueness

            rpClientPatterningTempCache = new Dictionary<int, PatterningTemporaryCache>();
        }

        private void ClearAllPatternTargetCaches()
        {
            rpEngineGetAllPatterns?.Clear();
            rpAddedPatternsByID?.Clear();
            rpMapCreatedPatternFGPNandCount?.Clear();
            rpMapCreatedPatternListFGPNandCount?.Clear();
            rpMapClonedPatternFGPNandCount?.Clear();

            rpClientPatterningTempCache?.Clear();
        }

        private bool IsPatternFromEngineAllPatternList(string targetFunctionGroupChainingName)
        {
            return (!string.IsNullOrEmpty(targetFunctionGroupChainingName)) && targetFunctionGroupChainingName.Contains(getAllPatternsPatternSubstring);
        }

        private bool TryGetChainedTarget(string targetFunctionGroupChainingName, out Object chainedTarget)
        {
            chainedTarget = null;
            // Looks in the map that the name's substrings select. An empty name gives false and a
            // null result.
            return (!string.IsNullOrEmpty(targetFunctionGroupChainingName)) && GetMapOfChainedTargetsToCheck(targetFunctionGroupChainingName).TryGetValue(targetFunctionGroupChainingName, out chainedTarget);
        }

        private Dictionary<string, Object> GetMapOfChainedTargetsToCheck(string targetFunctionGroupChainingName)
        {
            Dictionary<string, Object> map = rpChainedTargets;
            if (!string.IsNullOrEmpty(targetFunctionGroupChainingName))
            {
                // Engine all-pattern names take precedence over current-holder-sample names; every
                // other name goes to rpChainedTargets.
                if (targetFunctionGroupChainingName.Contains(getAllPatternsPatternSubstring))
                {
                    map = rpEngineGetAllPatterns;
                }
                else if (targetFunctionGroupChainingName.Contains(getCurrentHolderSamplesSubstring))
                {
                    map = rpSpecimenExchangeCurrentHolderSamples;
                }
            }
            return map;
        }

        private void AddToChainedTargetsCache(string targetFunctionGroupChainingName, Object chainedTarget)
        {
            if (!string.IsNullOrEmpty(targetFunctionGroupChainingName))
            {
                // Writes to the same routed map that lookups use and replaces any entry under that
                // name. Empty names are ignored.
                GetMapOfChainedTargetsToCheck(targetFunctionGroupChainingName)[targetFunctionGroupChainingName] = chainedTarget;
            }
        }

        private bool TryGetPatternByID(string patternFunctionGroupChainingName, int patternID, out IPattern patternTarget)
        {
            patternTarget = null;
            // IDs at or below zero never match here, so a pattern still carrying -1 has to be
            // found by name instead.
            if ((!string.IsNullOrEmpty(patternFunctionGroupChainingName)) && patternID > 0)
            {
                // Engine-list names are looked up by name, with the ID unused. Other names are
                // looked up by ID among patterns added during this instance.
                if (IsPatternFromEngineAllPatternList(patternFunctionGroupChainingName))
                {
                    Object potentialIPatternTarget = null;
                    if (rpEngineGetAllPatterns.TryGetValue(patternFunctionGroupChainingName, out potentialIPatternTarget))
                    {
                        patternTarget = potentialIPatternTarget as IPattern;
                        return true;
                    }
                }
                else if (rpAddedPatternsByID.TryGetValue(patternID, out patternTarget))
                {
                    return true;
                }
            }
            return false;
        }

        private string CheckforDuplicateCreatePatternsAndPatternLists(Object microscopeFunctionGroup, String[] targetComponents, String methodName, String getXYZComponentName, DuplicateRefType appendOption = DuplicateRefType.NEXT_REF_INDEX)
        {
            // Only Create methods on the Patterning facade get ordinals; every other request keeps
            // its name unchanged.
            if (microscopeFunctionGroup == null || string.IsNullOrEmpty(getXYZComponentName) || (!methodName.StartsWith("Create")) || (!(microscopeFunctionGroup is IPatterning))     //only checks Patterning FG
                )
            {
                return getXYZComponentName;
            }

            Dictionary<string, int> mapToKnownCreatedPatternsAndPatternLists = null;

            // Three segments with PatternFactory in the middle use the created-pattern counter,
            // and two segments with CreatePatternList use the list counter. Any other shape is
            // returned unchanged.
            if (targetComponents.Length == 3 && targetComponents[1] == "PatternFactory")
            {
                mapToKnownCreatedPatternsAndPatternLists = rpMapCreatedPatternFGPNandCount;
            }
            else if (targetComponents.Length == 2)
            {
                if (methodName == PatterningMethodEnum.CreatePatternList.ToString())
                {
                    mapToKnownCreatedPatternsAndPatternLists = rpMapCreatedPatternListFGPNandCount;
                }
            }

            if (mapToKnownCreatedPatternsAndPatternLists != null)
            {
                int ordValue = 0;

                int totalCreatedThisRoot;
                if (mapToKnownCreatedPatternsAndPatternLists.TryGetValue(getXYZComponentName, out totalCreatedThisRoot))      //This named target has already been created  1 .. n times
                {
                    if (appendOption == DuplicateRefType.NEXT_REF_INDEX)
                    {
                        ordValue = totalCreatedThisRoot;
                    }
                    else if (appendOption == DuplicateRefType.LATEST_REF_INDEX)
                    {
                        ordValue = totalCreatedThisRoot - 1;
                    }
                }
                else
                {
                    ordValue = 0;
                }

                // A base name not seen before gets ordinal 0 under either option.
                return FunctionGroupChaining.AppendDuplicateCreateObjectIndex(getXYZComponentName, ordValue);
            }

            return getXYZComponentName;
        }

        private int IncrementCountOfDuplicateCreatedPatternsAndPatternLists(String createdObjectBaseFGChainingName, Object unwrappedCreatedObject)
        {
            Dictionary<string, int> mapToKnownCreatedPatternsAndPatternLists = null;

            if (string.IsNullOrEmpty(createdObjectBaseFGChainingName))
            {
                // -1 means nothing was counted: the name was empty, or the object is neither a
                // pattern nor a pattern list created at the Patterning level.
                return -1;
            }

            if (unwrappedCreatedObject is IPattern)
            {
                if (createdObjectBaseFGChainingName.Contains(factoryCreatePatternSubstring))
                {
                    mapToKnownCreatedPatternsAndPatternLists = rpMapCreatedPatternFGPNandCount;
                }
                else
                {
                    mapToKnownCreatedPatternsAndPatternLists = rpMapClonedPatternFGPNandCount;
                }
            }
            else if (unwrappedCreatedObject is IPatternList && createdObjectBaseFGChainingName == patterningCreatePatternListSubstring)
            {
                mapToKnownCreatedPatternsAndPatternLists = rpMapCreatedPatternListFGPNandCount;
            }
            else
            {
                return -1;
            }

            if (mapToKnownCreatedPatternsAndPatternLists.ContainsKey(createdObjectBaseFGChainingName))
            {
                mapToKnownCreatedPatternsAndPatternLists[createdObjectBaseFGChainingName] += 1;
            }
            else
            {
                // The first creation starts the count at 1, so the returned value is how many
                // objects this base name has produced so far.
                mapToKnownCreatedPatternsAndPatternLists.Add(createdObjectBaseFGChainingName, 1);
            }
            return mapToKnownCreatedPatternsAndPatternLists[createdObjectBaseFGChainingName];
        }

        private void CachePatterningAppByName(object patterningAppObj)
        {
            if (patterningAppObj != null && patterningAppObj is IPatterningApplication)
            {
                IPatterningApplication patterningApp = (IPatterningApplication)patterningAppObj;
                string appName = patterningApp.ApplicationName;
                if (!string.IsNullOrEmpty(appName))
                {
                    // A later application with the same name replaces the earlier one.
                    rpPatterningAppsByName[appName] = patterningApp;
                }
            }
        }

        private void CacheHolderSampleByNameAndHolderID(int holderID, IHolderSample unwrappedHolderSample)
        {
            // Negative holder IDs, null samples and unnamed samples are not indexed.
            if (holderID >= 0 && unwrappedHolderSample != null && !string.IsNullOrEmpty(unwrappedHolderSample.Name))
            {
                Dictionary<string, IHolderSample> sampleByName;
                rpHolderSamplesByHolderID.TryGetValue(holderID, out sampleByName);
                if (sampleByName == null)
                {
                    sampleByName = new Dictionary<string, IHolderSample>();
                    rpHolderSamplesByHolderID[holderID] = sampleByName;
                }
                sampleByName[unwrappedHolderSample.Name] = unwrappedHolderSample;
            }
        }

        public IHolderSample GetHolderSampleFromCache(int holderID, string sampleName)
        {
            // Public lookup. It returns null for a negative ID, an empty name, or an unknown
            // holder and name pair.
            if (holderID < 0 || string.IsNullOrEmpty(sampleName))
            {
                return null;
            }
            Dictionary<string, IHolderSample> sampleByName;
            IHolderSample sample;
            if (rpHolderSamplesByHolderID.TryGetValue(holderID, out sampleByName) && sampleByName != null && sampleByName.TryGetValue(sampleName, out sample))
            {
                return sample;
            }
            return null;
        }

        private void CacheTargetsFromList<TTargetInterface>(String targetsListFunctionGroupChainingName, Object finalChainedTargetList)
        {
            if (finalChainedTargetList != null && finalChainedTargetList is IList<TTargetInterface>)
            {
                IList<TTargetInterface> targetsList = (IList<TTargetInterface>)finalChainedTargetList;

                // idx advances for null items too, so each key's index equals the item's position
                // in the source list.
                for (int idx = 0; idx < targetsList.Count; idx++)
                {
                    TTargetInterface targetInstance = targetsList[idx];
                    if (targetInstance != null)
                    {
                        string targetsListFGPN = FunctionGroupChaining.GetKeyForIndexedTargetInList(targetsListFunctionGroupChainingName, idx);
                        Object itemFG = rpMicroscopeInterface.GetFunctionGroupForReflection(targetInstance);

                        AddToChainedTargetsCache(targetsListFGPN, itemFG);

                        // Patterning applications are also indexed by name for argument
                        // substitution.
                        if (typeof(TTargetInterface) == typeof(IPatterningApplication))
                        {
                            CachePatterningAppByName(itemFG);
                        }
                    }
                }
            }
            return;
        }

        private void CachePatternsFromEngineGetAllPatterns(String enumerableTargetFunctionGroupChainingName, Object finalChainedEnumerableTarget)
        {
            if (finalChainedEnumerableTarget != null && finalChainedEnumerableTarget is IPatternList)
            {
                IPatternList patterns = (IPatternList)finalChainedEnumerableTarget;

                if (patterns != null)
                {
                    // idx advances only for non-null patterns, so null entries do not take up an
                    // index.
                    int idx = 0;
                    foreach (IPattern getPattern in patterns)
                    {
                        if (getPattern != null)
                        {
                            String enginePatternSlashIndexName = FunctionGroupChaining.GetKeyForIndexedTargetInList(enumerableTargetFunctionGroupChainingName, idx++);
                            IPattern unwrappedPattern = rpMicroscopeInterface.GetFunctionGroupForReflection(getPattern) as IPattern;

                            rpEngineGetAllPatterns[enginePatternSlashIndexName] = unwrappedPattern;
                        }
                    }
                }
            }
            return;
        }

        private void CacheHolderSampleListAndItems(int holderID, String enumerableTargetFunctionGroupChainingName, Object finalChainedEnumerableTarget)
        {
            if (finalChainedEnumerableTarget != null && finalChainedEnumerableTarget is IHolderSampleList)
            {
                bool isCurrentHolderSamples = false;
                // Current-holder samples use their own map, emptied first so samples from a
                // previously current holder do not linger.
                if (enumerableTargetFunctionGroupChainingName.Contains(getCurrentHolderSamplesSubstring))
                {
                    isCurrentHolderSamples = true;
                    rpSpecimenExchangeCurrentHolderSamples.Clear();     //safety clear
                }

                IHolderSampleList holderSamples = (IHolderSampleList)finalChainedEnumerableTarget;

                if (holderSamples != null)
                {
                    // The list is cached under its name through routing, so a current-holder list
                    // lands in the same separate map as its items.
                    AddToChainedTargetsCache(enumerableTargetFunctionGroupChainingName, finalChainedEnumerableTarget);

                    int idx = 0;
                    foreach (IHolderSample holderSample in holderSamples)
                    {
                        // Here idx advances for every item, including null ones.
                        String holderSampleSlashIndexName = FunctionGroupChaining.GetKeyForIndexedTargetInList(enumerableTargetFunctionGroupChainingName, idx++);
                        IHolderSample unwrappedHolderSample = rpMicroscopeInterface.GetFunctionGroupForReflection(holderSample) as IHolderSample;
                        if (isCurrentHolderSamples)
                        {
                            rpSpecimenExchangeCurrentHolderSamples[holderSampleSlashIndexName] = unwrappedHolderSample;
                        }
                        else
                        {
                            rpChainedTargets[holderSampleSlashIndexName] = unwrappedHolderSample;
                        }
                        // Each sample is also indexed by holder ID and name, for resolving
                        // IHolderSample arguments.
                        CacheHolderSampleByNameAndHolderID(holderID, unwrappedHolderSample);
                    }
                }
            }
            return;
        }

        private void CacheMultiSampleHolder2ItemsFromHolderList(String enumerableTargetFunctionGroupChainingName, Object finalChainedEnumerableTarget)
        {
            if (finalChainedEnumerableTarget != null && finalChainedEnumerableTarget is IHolderList)
            {
                IHolderList holderList = (IHolderList)finalChainedEnumerableTarget;
                if (holderList != null && holderList.IsAvailable)
                {
                    foreach (IHolder holder in holderList)
                    {
                        // Keys use the holder's ID rather than its position, and holders are
                        // cached only when the list reports IsAvailable.
                        IMultiSampleHolder2 multiSampleHolder2 = rpMicroscopeInterface.GetFunctionGroupForReflection(holder) as IMultiSampleHolder2;
                        int holderID = multiSampleHolder2.ID;
                        String multiSampleHolder2ItemName = FunctionGroupChaining.GetIDKeyForTargetInList(enumerableTargetFunctionGroupChainingName, holderID);
                        AddToChainedTargetsCache(multiSampleHolder2ItemName, multiSampleHolder2);
                    }
                }
            }
            return;
        }
        
        #endregion Logical Caches

        #region Methods for Simulator Only

        public void SimulateCreatePatterns()
        {
            // Simulator entry point. The created line is not returned to the caller.
            DirectlyCreatePatternLine();
        }

        private IPatterningApplication CheckPatternApplication(String patternAppString)
        {
            try
            {
                // A SALPatterningException for an unknown name becomes null; other exceptions
                // propagate.
                return rpMicroscopeInterface.Patterning.GetPatterningApplicationByName(patternAppString);
            }
            catch (SALPatterningException)
            {
                return null;
            }
        }

        private IPatternLine DirectlyCreatePatternLine()
        {
            try
            {
                // Builds a zero-length electron-beam line at the origin, half a micron wide, using
                // the application named Si. It then registers the line as if a client had created
                // it through the factory.
                IPatternFactory patternFactory = rpMicroscopeInterface.Patterning.PatternFactory;

                IPatterningApplication patternApp = CheckPatternApplication("Si");

                Common.Metadata.BeamType patternLineBeam = Common.Metadata.BeamType.Electron;
                Common.Quantities.Point<Common.Quantities.Length> patternLineStart = new Common.Quantities.Point<Common.Quantities.Length>(0d, 0d);
                Common.Quantities.Point<Common.Quantities.Length> patternLineFinish = new Common.Quantities.Point<Common.Quantities.Length>(0d, 0d);
                Common.Quantities.Length patternLineWidth = Micron / 2.0;

                IPatternLine createdLine = patternFactory.CreateLine(patternLineBeam, patternApp, patternLineStart, patternLineFinish, patternLineWidth);

                if (createdLine != null)
                {
                    String patterningPropertyName = "Patterning";
                    String patternFactoryPropertyName = "PatternFactory";

                    String patterningCreateLineChainingName = patterningPropertyName + FunctionGroupChaining.FGCSeparator + patternFactoryPropertyName;
                    object microscopeFunctionGroupPatterning = rpMicroscopeInterface.GetFunctionGroupForReflection(rpMicroscopeInterface.Patterning);
                    // Registers the Patterning facade and its PatternFactory in the same caches a
                    // client chain would use, so later requests can address them.
                    rpMicroscopeFunctionGroupTargets[patterningPropertyName] = microscopeFunctionGroupPatterning;

                    object patternFactoryFunctionGroup = rpMicroscopeInterface.GetFunctionGroupForReflection(rpMicroscopeInterface.Patterning.PatternFactory);
                    AddToChainedTargetsCache(patterningCreateLineChainingName, patternFactoryFunctionGroup);

                    // The application is given by name, in the same form clients send
                    // IPatterningApplication arguments.
                    object[] createLineParameters = { patternLineBeam, patternApp.ApplicationName, patternLineStart, patternLineFinish, patternLineWidth };

                    String patternLineXYTargetName = FunctionGroupChaining.MakeGetXYZInterfaceTargetKey(patterningCreateLineChainingName, true, "CreateLine", createLineParameters);

                    String[] targetComponents = patternLineXYTargetName.Split(chainingSeparators, StringSplitOptions.None);
                    // NEXT_REF_INDEX yields the slot for a new pattern. The counter is raised only
                    // after storing, mirroring the refresh path of HandleSetXYZMethodRequest.
                    String patternLineXYSlashIndexTargetName = CheckforDuplicateCreatePatternsAndPatternLists(microscopeFunctionGroupPatterning, targetComponents, "CreateLine", patternLineXYTargetName, DuplicateRefType.NEXT_REF_INDEX);

                    object unwrappedCreatedObject = rpMicroscopeInterface.GetFunctionGroupForReflection(createdLine);

                    rpChainedTargets[patternLineXYSlashIndexTargetName] = unwrappedCreatedObject;
                    IncrementCountOfDuplicateCreatedPatternsAndPatternLists(patternLineXYTargetName, unwrappedCreatedObject);
                    return (IPatternLine)unwrappedCreatedObject;
                }
                return null;
            }
            catch (Exception)
            {
                // Any exception during creation or registration yields null.
                return null;
            }
        }

        #endregion Methods for Simulator Only

        #region Bespoke method handling

        //general extension to allow for specialized parameters to REF methods

        private bool ReplaceParametersAsNeeded(int clientID, ParameterTypeDescription param, int index, ref object[] argValues)
        {
            // Delegate replacement is tried first, then cache substitution. True means
            // argValues[index] is already set and deserialization is skipped.
            bool substituted = false;

            substituted = ReplaceDCMDelegateParameterValue(param, index, ref argValues);
            if (!substituted)
            {
                substituted = SubsituteTargetParameterIfNeeded(clientID, param, index, ref argValues);
            }
            return substituted;
        }

        private bool SubsituteTargetParameterIfNeeded(int clientID, ParameterTypeDescription targetParameterDesc, int index, ref object[] argValues)
        {
            object targetParameter = null;
            bool substitutedParameter = false;

            // Only parameters that carry a value are considered, and matching is by exact full
            // type name.
            if (targetParameterDesc != null && !string.IsNullOrEmpty(targetParameterDesc.InstanceValue))
            {
                String parameterTypeFullName = targetParameterDesc.TypeFullName;
                switch (parameterTypeFullName)
                {
                    case "Rendario.Applications.SAL.Patterning.IPatternList":
                    case "Rendario.Applications.SAL.GasInjection.IGasDutyCycles":
                    case "Rendario.Applications.SAL.SpecimenExchange.ISample":
                    case "Rendario.Applications.SAL.SpecimenExchange.IWaferSample":

                        // These four types arrive as a chain name string. NullParameterSubstitute
                        // or an empty string passes null. A name not found in the caches returns
                        // false, so the raw value is deserialized as the parameter type instead.
                        string chainedParamteterFGPN = (String)ParameterInspection.DeserializeInstance(targetParameterDesc.InstanceValue, typeof(String), null);
                        
                        if (chainedParamteterFGPN != FunctionGroupChaining.NullParameterSubstitute && !string.IsNullOrEmpty(chainedParamteterFGPN))
                        {
                            if (TryGetChainedTarget(chainedParamteterFGPN, out targetParameter))
                            {
                                argValues[index] = targetParameter;
                                substitutedParameter = true;
                            }
                        }
                        else
                        {
                            argValues[index] = null;
                            substitutedParameter = true;
                        }
                        break;

                    case "Rendario.Applications.SAL.Patterning.IPatterningApplication":

                        String appName = (String)ParameterInspection.DeserializeInstance(targetParameterDesc.InstanceValue, typeof(String), null);
                        if (appName != FunctionGroupChaining.NullParameterSubstitute && !string.IsNullOrEmpty(appName))
                        {
                            IPatterningApplication cachedPatterningApp;
                            // Unknown names are not substituted and fall back to plain
                            // deserialization.
                            if (rpPatterningAppsByName.TryGetValue(appName, out cachedPatterningApp))
                            {
                                argValues[index] = cachedPatterningApp;
                                substitutedParameter = true;
                            }
                        }
                        else
                        {
                            argValues[index] = null;
                            substitutedParameter = true;
                        }
                        break;

                    case "Rendario.Applications.SAL.SpecimenExchange.IHolderSample":
                        // Always counts as substituted: an unknown holder or sample name passes
                        // null rather than falling back.
                        substitutedParameter = true;

                        string holderSampleSpec = (String)ParameterInspection.DeserializeInstance(targetParameterDesc.InstanceValue, typeof(String), null);
                        if (holderSampleSpec != FunctionGroupChaining.NullParameterSubstitute && !string.IsNullOrEmpty(holderSampleSpec))
                        {
                            {
                                (int holderIndex, string sampleName) = RemoteSalDTO.ExtractHolderSampleInfo(holderSampleSpec);
                                IHolderSample unwrappedCachedSample = GetHolderSampleFromCache(holderIndex, sampleName);
                                argValues[index] = unwrappedCachedSample;
                            }
                        }
                        else
                        {
                            argValues[index] = null;
                        }
                        break;

                    case "Rendario.Applications.SAL.Patterning.IPattern":

                        String patternInfoSet = (String)ParameterInspection.DeserializeInstance(targetParameterDesc.InstanceValue, typeof(String), null);

                        if (patternInfoSet != FunctionGroupChaining.NullParameterSubstitute && !string.IsNullOrEmpty(patternInfoSet))
                        {
                            (string patternXYFGPN, int patternID) = FunctionGroupChaining.ExtractPatternParameterID(patternInfoSet);

                            // The extracted name is normalised to the chain separator before any
                            // cache lookup.
                            string cleanupPatternXYFGPN = FunctionGroupChaining.CleanupPatternParameterFGPNWithCorrectChainSeparator(patternXYFGPN);

                            if (patternID == -1)             //presume for now that only engine-added patterns have IDs, thereby, get from caches
                            {
                                Object getChainedTargetAsParam;
                                if (TryGetChainedTarget(cleanupPatternXYFGPN, out getChainedTargetAsParam))  //not an engine pattern; maybe  a pattern chained from pattern list, just to be safe; maybe used as param
                                {
                                    argValues[index] = getChainedTargetAsParam;
                                    substitutedParameter = true;

                                    PatterningTemporaryCache tempCache;
                                    // Recording the argument lets the add-pattern branch assign
                                    // the engine's ID to this pattern after the call.
                                    if (rpClientPatterningTempCache.TryGetValue(clientID, out tempCache))
                                    {
                                        tempCache.SubstitutedPattern = getChainedTargetAsParam;
                                    }
                                }
                            }
                            else
                            {
                                IPattern getEngineOrCreatedPatternAsParam;
                                // A positive ID is resolved either from the engine list by name or
                                // from the added patterns by ID.
                                if (TryGetPatternByID(cleanupPatternXYFGPN, patternID, out getEngineOrCreatedPatternAsParam))
                                {
                                    argValues[index] = getEngineOrCreatedPatternAsParam;
                                    substitutedParameter = true;

                                    PatterningTemporaryCache tempCache;
                                    if (rpClientPatterningTempCache.TryGetValue(clientID, out tempCache))
                                    {
                                        tempCache.SubstitutedPattern = getEngineOrCreatedPatternAsParam;
                                    }
                                }
                            }
                        }
                        else
                        {
                            argValues[index] = null;
                            substitutedParameter = true;
                        }
                        break;
                    default:
                        break;
                }
            }
            return substitutedParameter;
        }

        /// <summary>
        /// Allows for replacing parameters that the SAL/Remote app provided instances for with new instances in SAL/xT
        /// </summary>
        private bool ReplaceDCMDelegateParameterValue(ParameterTypeDescription parameterDesc, int index, ref Object[] argValues)
        {
            // Whatever the client sent for a RescanImageUpdate parameter is replaced by a local
            // delegate.
            if (parameterDesc.TypeFullName.Equals("Rendario.Applications.SAL.Patterning.RescanImageUpdate"))
            {
                if (rescanImageUpdateDelegate == null)
                {
                    // Created once and reused. CreateDelegate binds to the private DcmHook method
                    // by name, so DcmHook's signature must fit RescanImageUpdate.
                    rescanImageUpdateDelegate = Delegate.CreateDelegate(typeof(RescanImageUpdate), this, "DcmHook");
                }
                argValues[index] = rescanImageUpdateDelegate;

                return true;
            }
            return false;
        }

        private System.Windows.Point DcmHook(DcmRescanData data)
        {
            // Ignores the scan data and returns the same point on every call.
            return new System.Windows.Point(1.0, 2.0);
        }
        #endregion Bespoke method handling
    }
}
