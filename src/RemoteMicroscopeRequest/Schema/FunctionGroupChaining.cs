namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
    using System;
    using System.Collections;
    using System.Text;

    /// <summary>
    /// Rules for the chaining of function groups. The most typical use is when a sub function
    /// group is used to manipulate a server side object and additional function groups chain that subgroup to retrieve the results
    /// of the manipulation right away and eliminate the extra round trip.
    /// </summary>
    public static class FunctionGroupChaining
    {
        /// <summary>
        /// build an updated genericMethodName string that contains the total method name and generic arguments.
        /// </summary>
        /// <param name="getXYZTargetMethodName"></param>
        /// <param name="genericArgumentTypes"></param>
        /// <returns></returns>
        public static string MakeGenericMethodNameKey(string getXYZTargetMethodName, Type[] genericArgumentTypes)
        {
            string returnString = getXYZTargetMethodName;
            if (!string.IsNullOrEmpty(getXYZTargetMethodName) && genericArgumentTypes != null && genericArgumentTypes.Length > 0)
            {
                StringBuilder genericMethodName = new StringBuilder(getXYZTargetMethodName);
                genericMethodName.Append(OpeningMethodGenericParameterSeparator);
                int count = 0;
                foreach (var t in genericArgumentTypes)
                {
                    if (count > 0)
                    {
                        genericMethodName.Append(",");
                    }

                    genericMethodName.Append(t.Name);
                    count++;
                }

                genericMethodName.Append(ClosingMethodGenericParameterSeparator);

                returnString = genericMethodName.ToString();
            }

            return returnString;
        }

        /// <summary>
        /// Compose the chaining target key string from the property name with any other subordinated parameters to form an unique combination to indicate the FunctionGroup chaining target
        /// </summary>
        /// <param name="functionGroupPrefix">Signifies the FG Server cache to put the target into by providinb eg.: 'X', 'YDeposition', 'ZStringID'</param>
        /// <param name="getXYZTargetMethodName">Provides the method name in the FG for which the client requested a FG target on the server eg.:'BrightnessContrast'</param>
        /// <param name="args">Provides the unique combination of the properties that name the FG instance the request is targetted to</param>
        /// <returns></returns>
        public static string MakeGetXYZInterfaceTargetKey(string functionGroupPrefix, bool includefunctionGroupChainingSeparator, string getXYZTargetMethodName, params Object[] args)
        {
            // The IsNullOrWhiteSpace check already covers empty strings, so the first condition
            // adds nothing.
            if (string.IsNullOrEmpty(functionGroupPrefix) || string.IsNullOrWhiteSpace(functionGroupPrefix))
            {
                // this should never happen because of all of the checks I made at decoration, but its better to catch it so we can focus on the parameter list
                throw new NullReferenceException("Missing function group to get xyz target on");
            }

            StringBuilder xyzTargetKey = new StringBuilder(functionGroupPrefix);
            if (includefunctionGroupChainingSeparator)
            {
                xyzTargetKey.Append(FGCSeparator);
            }

            xyzTargetKey.Append(GetXYZTargetParameterSeparator);
            xyzTargetKey.Append(getXYZTargetMethodName);

            // A null args array throws here. A single null argument becomes "+null".
            foreach (var parameterObject in args)
            {
                xyzTargetKey.Append(ComposePossibleEnumerableParameterString(parameterObject));
            }

            return xyzTargetKey.ToString();
        }

        /// <summary>
        /// Compose the chaining target key string from the property name with any other subordinated parameters to form an unique combination to indicate the FunctionGroup chaining target
        /// </summary>
        /// <param name="args">Provides the unique combination of the properties that name the FG instance the request is targetted to</param>
        /// <returns></returns>
        public static string GetParameterPortionOfTheTargetKey(params Object[] args)
        {
            StringBuilder xyzTargetKey = new StringBuilder();

            foreach (var parameterObject in args)
            {
                xyzTargetKey.Append(ComposePossibleEnumerableParameterString(parameterObject));
            }

            return xyzTargetKey.ToString();
        }

        /// <summary>
        /// Use the XInterfaceTargetKey here to compose the Y or Z target key for a manipulated object in an XFlow that is guaranteed to be cached in a FgServer
        /// </summary>
        /// <param name="keyForParentList"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetKeyForIndexedTargetInList(string keyForParentList, int index)
        {
            return String.Format("{0}{1}", keyForParentList + IndexSeparator, index);
        }

        /// <summary>
        /// Use the XInterfaceTargetKey here to compose the Y or Z target key for a manipulated object in an XFlow that is
        /// guaranteed to be cached in a FgServer
        /// </summary>
        /// <param name="keyForParentList">The key that represents the general list of the devices in a specific grid.</param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetIDKeyForTargetInList(string keyForParentList, int id)
        {
            return string.Format("{0}{1}", keyForParentList + GeneralIDSeparator, id);
        }

        /// <summary>
        /// Create a parameter string suited for inclusion in the API XYZ identifying string. If the parameter is null, then return a 'null' string, if
        /// its an Enumerable then iterate and decompose in the form '[str1, str2, ... strN]', if empty string return the string 'empty'
        /// </summary>
        private static string ComposePossibleEnumerableParameterString(object parameterObject)
        {
            if (parameterObject == null)
            {
                return GetXYZTargetParameterSeparator + NullParameterSubstitute;
            }

            StringBuilder xyzTargetKey = new StringBuilder(GetXYZTargetParameterSeparator);

            if (parameterObject is IEnumerable)
            {
                xyzTargetKey.Append("[");
                string elementSeparator = string.Empty;
                foreach (var value in (IEnumerable)parameterObject)
                {
                    xyzTargetKey.Append(elementSeparator);
                    elementSeparator = ", ";
                    if (value == null)
                    {
                        xyzTargetKey.Append(NullParameterSubstitute);
                    }
                    else if (value.GetType() == typeof(string) && (string)value == string.Empty)
                    {
                        xyzTargetKey.Append("empty");
                    }
                    else
                    {
                        xyzTargetKey.Append(value);
                    }
                }

                xyzTargetKey.Append("]");
            }
            else
            {
                xyzTargetKey.Append(parameterObject.ToString());
            }

            return xyzTargetKey.ToString();
        }

        /// <summary>
        /// Append an integer indicator to a pattern or pattern list function group property name,
        /// separated by the pattern ID separator or the reference separator.
        /// </summary>
        public static string AppendIntToPatternOrPatternListFGPN(string functionGroupPropertyName, int someInt, FGPNAppendType indicatorType)
        {
            StringBuilder fgpnWithIndicator = new StringBuilder(functionGroupPropertyName);
            fgpnWithIndicator.Append(indicatorType == FGPNAppendType.PatternID ? PatternIDSeparator : RefSeparator);
            fgpnWithIndicator.Append(someInt);
            return fgpnWithIndicator.ToString();
        }

        /// <summary>
        /// Split a pattern or pattern list function group property name from its appended integer indicator.
        /// Returns the default indicator value if none is appended and the error value if it cannot be parsed.
        /// </summary>
        public static (string, int) SeparatePatternOrPatternListFGPNandIndicator(string patternOrPatternListAsString, FGPNAppendType indicatorType, int defaultIndicatorValue, int errorValue)
        {
            int indicator = defaultIndicatorValue;
            string functionGroupPropertyName = patternOrPatternListAsString;
            if (!string.IsNullOrEmpty(patternOrPatternListAsString))
            {
                string[] parts = patternOrPatternListAsString.Split(indicatorType == FGPNAppendType.PatternID ? PatternIDSeparatorArray : RefSeparatorArray, StringSplitOptions.None);
                if (parts.Length <= 1)
                {
                    indicator = defaultIndicatorValue;
                }
                else
                {
                    try
                    {
                        indicator = int.Parse(parts[1]);
                        functionGroupPropertyName = parts[0];
                    }
                    catch
                    {
                        indicator = errorValue;
                    }
                }
            }

            return (functionGroupPropertyName, indicator);
        }

        /// <summary>
        /// Append the index of a duplicate creation to the function group chaining name of an object.
        /// </summary>
        public static string AppendDuplicateCreateObjectIndex(string functionGroupChainingNameOfObject, int duplicateIndex)
        {
            string result = functionGroupChainingNameOfObject;
            if (!string.IsNullOrEmpty(result) && duplicateIndex >= 0)
            {
                result = AppendIntToPatternOrPatternListFGPN(functionGroupChainingNameOfObject, duplicateIndex, FGPNAppendType.DuplicateIndex);
            }

            return result;
        }

        /// <summary>
        /// Extract the duplicate creation index from the object name.
        /// </summary>
        public static (string, int) ExtractCreateObjectIndex(string objectDTO)
        {
            return SeparatePatternOrPatternListFGPNandIndicator(objectDTO, FGPNAppendType.DuplicateIndex, 0, -1);
        }

        /// <summary>
        /// Make the string used to pass a pattern as a remote parameter.
        /// </summary>
        public static string MakePatternRemoteParameterSubstitution(int patternID, string patternFunctionGroupChainingName)
        {
            if (!string.IsNullOrEmpty(patternFunctionGroupChainingName))
            {
                return AppendIntToPatternOrPatternListFGPN(patternFunctionGroupChainingName.Replace(FGCSeparator, PatternParameterFGPNSeparator), patternID, FGPNAppendType.PatternID);
            }

            return NullParameterSubstitute;
        }

        /// <summary>
        /// Restore the function group chaining separator in a pattern parameter name.
        /// </summary>
        public static string CleanupPatternParameterFGPNWithCorrectChainSeparator(string patternFunctionGroupChainingName)
        {
            if (!string.IsNullOrEmpty(patternFunctionGroupChainingName))
            {
                return patternFunctionGroupChainingName.Replace(PatternParameterFGPNSeparator, FGCSeparator);
            }

            return NullParameterSubstitute;
        }

        /// <summary>
        /// Extract the pattern ID from a pattern parameter string.
        /// </summary>
        public static (string, int) ExtractPatternParameterID(string patternParameter)
        {
            return SeparatePatternOrPatternListFGPNandIndicator(patternParameter, FGPNAppendType.PatternID, -1, -1);
        }

        /// <summary>
        /// General token for (appended to) null parameter objects
        /// </summary>
        public static string NullParameterSubstitute = "null";

        /// <summary>
        /// Separator between the function group property and the method name to return a
        /// function group used to chain into a specialized FG<Y> where Y identfies a method in the FG.
        /// </summary>
        public static string FGCSeparator = "->";

        /// <summary>
        /// Used to combine nested FG control into a unique string appended
        /// to the FG prefix and then to the method names or parameters that combine
        /// to make the key to communicate which FG target is needed on the server side
        /// </summary>
        public static string PatternParameterFGPNSeparator = "=>";

        /// <summary>
        /// Separator between the method name and the attribute object parameter names. Done to
        /// help clarify the string when debugging
        /// </summary>
        public static string GetXYZTargetParameterSeparator = "+";

        /// <summary>
        /// Opening bracket for generics method key
        /// </summary>
        public static string OpeningMethodGenericParameterSeparator = "<";

        /// <summary>
        /// closing bracket for generics method key
        /// </summary>
        public static string ClosingMethodGenericParameterSeparator = ">";

        /// <summary>
        /// Chained from X to Y to retrieve the target object in the list
        /// </summary>
        public static String IndexSeparator = "+INDEX";

        /// <summary>
        /// Identify the appended ref from the parameter to find and Element request
        /// </summary>
        public static String RefSeparator = "+REF";

        /// <summary>
        /// Identify the appended pattern ID in a string pattern parameter
        /// </summary>
        public static String PatternIDSeparator = "+ID";

        /// <summary>
        /// General use separator for id values within a method parameter
        /// </summary>
        public static String GeneralIDSeparator = "+ID";

        #region Private Internal Helpers
        private static readonly string[] RefSeparatorArray = { RefSeparator };
        private static readonly string[] PatternIDSeparatorArray = { PatternIDSeparator };

        /// <summary>
        /// Control type of reference conversion
        /// </summary>
        public enum FGPNAppendType
        {
            /// <summary>
            /// update string for a duplicate creation
            /// </summary>
            DuplicateIndex = 0,

            /// <summary>
            /// string that represents the return property from the pattern
            /// </summary>
            PatternID = 1,
        }
        #endregion Private Internal Helpers


    }

}
