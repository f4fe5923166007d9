using System;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Helper class to creating a MethodRequest
    /// </summary>
    public static class RequestCreator
    {
        /// <summary>
        /// Create a MethodRequest.
        /// </summary>
        /// <param name="methodName">Name of the method</param>
        /// <param name="methodTypeEnum">Manner in which the remote server will use the reflection implementation</param>
        /// <returns>A new MethodRequest with empty parameter and generic argument lists</returns>
        public static MethodRequest CreateMethodRequest(string methodName, MethodTypeEnum methodTypeEnum = MethodTypeEnum.METHOD)
        {
            // The two name fields start as empty strings rather than null so IsValid accepts an
            // untouched request, and the lists exist so later Add calls never meet a null
            // collection.
            return new MethodRequest() { MethodName = methodName, MethodType = methodTypeEnum, ToStringMethodName = "", DeclaringTypeFullName = "", MethodParameters = new List<ParameterTypeDescription>(), GenericTypeArguments = new List<string>(), IsGenericMethod = false };
        }

        /// <summary>
        /// Method checks the integrity of the method request using its known members
        /// </summary>
        /// <param name="expectedNumParameters">Expected number of parameters</param>
        /// <returns>True is success otherwise false</returns>
        public static bool IsValid(this MethodRequest methodRequest, int expectedNumParameters = 0)
        {
            if (string.IsNullOrEmpty(methodRequest.MethodName)) return false;
            // The parameter count must match exactly, so a request built with two parameters fails
            // when zero is expected (the default), and any parameter dropped by the Add helpers
            // for a null type shows up here as a count mismatch.
            if (methodRequest.MethodParameters.Count != expectedNumParameters) return false;
            // Empty strings pass this check; only null name fields fail, so a request whose
            // DeclaringTypeFullName was never set to an interface is still valid.
            if (methodRequest.ToStringMethodName  == null || methodRequest.DeclaringTypeFullName == null) return false;
            return true;
        }

        /// <summary>
        /// Method Tags the parameter as a ref or out enum value. Therefore, the marked parameter will be Deserialized as a ref or out value 
        /// </summary>
        /// <param name="methodRequest">The method request instance containing the parameters</param>
        /// <param name="position">The parameter's position with respect to the position defined with papramater list</param>
        /// <param name="parameterName">The name of the parameter on which to store the value being returned</param>
        /// <param name="tagAsOutRef">Inidicates wether to store there paramater as a ref or out parameter</param>
        /// <returns>The method request instance containing the parameter update parameters</returns>
        public static MethodRequest TagRefParam(this MethodRequest methodRequest, int position, string parameterName, bool tagAsOutRef = true)
        {
            // A position at or past the end of the list, or a request whose MethodType is not
            // METHOD, leaves the request unchanged with no error. A negative position is not
            // caught here and would throw on the indexer.
            if (methodRequest.MethodParameters != null && methodRequest.MethodParameters.Count > position && methodRequest.MethodType == MethodTypeEnum.METHOD)
            {
                // The default true gives REF_OUT, which is the only modifier
                // AddRefOutValuesToResponse copies back into a response; a parameter tagged REF_IN
                // gets no value returned.
                methodRequest.MethodParameters[position].Modifier = tagAsOutRef ? ParameterModifierEnum.REF_OUT : ParameterModifierEnum.REF_IN;
                methodRequest.MethodParameters[position].RefOutParameterName = parameterName;
            }
            return methodRequest;
        }


        /// <summary>
        /// Tags the last parameters of a method request as optional parameters
        /// </summary>
        /// <param name="methodRequest">The method request instance containing the parameters</param>
        /// <param name="numOptionalParameters">The number of trailing parameters to tag as optional</param>
        /// <returns>The method request instance containing the updated parameters</returns>
        public static MethodRequest TagOptionalParameters(this MethodRequest methodRequest, int numOptionalParameters)
        {
            if (methodRequest.MethodParameters != null && methodRequest.MethodParameters.Count > 0 && methodRequest.MethodType == MethodTypeEnum.METHOD)
            {
                // The loop walks from the last parameter down to k, where k is clamped at zero.
                // With 5 parameters and numOptionalParameters 2, indexes 4 and 3 are tagged; a
                // count above 5 tags all of them, and zero or a negative count gives k at or above
                // the count so nothing is tagged.
                for (int i = methodRequest.MethodParameters.Count - 1, k = Math.Max(0, methodRequest.MethodParameters.Count - numOptionalParameters); i >= k; i--)
                {
                    methodRequest.MethodParameters[i].Modifier = ParameterModifierEnum.OPTIONAL;
                    // Marking a parameter optional also drops any ref or out name it had, so
                    // tagging optional after TagRefParam overrides the earlier ref tag.
                    methodRequest.MethodParameters[i].RefOutParameterName = "";
                }
            }
            return methodRequest;
        }




        /// <summary>
        /// Inspects the type and instance of the parameter passed
        /// It determines whether its a "normal" instance, a null instance or null type description
        /// It then calls the appropriate "Create" method to completethe request with the appropriate parameter  information
        /// </summary>
        /// <param name="parameterType">Must set to known parameter type.</param>
        /// <param name="instanceValue">The instance value which can be null</param>
        /// <param name="refModifier">Indicates wether the value is a ref or out parameter. NONE is recorded by default</param>
        /// <param name="refName">The name of the parameter in which the return value will be mapped to on the return parameter of the <see cref="MethodResponse"/></param>
        /// <returns>The <see cref="MethodRequest"/> instance containing the updated parameter list</returns>
        public static MethodRequest Inspect_AndAddParameter(this MethodRequest methodRequest, Type parameterType, object instanceValue, ParameterModifierEnum refModifier = ParameterModifierEnum.NONE, string refName = "")
        {
            // The inspection result decides which constructor form is used; NULL_TYPE and any
            // other result add nothing, so the parameter list becomes one shorter than the call
            // site expects and IsValid with the full count will fail.
            var inspection = ParameterInspection.InspectParameterValue(parameterType, instanceValue);
            switch (inspection)
            {
                case ParameterInspection.Parameter_INSPECTION.INSTANCE_VALUE:
                    // The type recorded for this case comes from the instance itself, not from
                    // parameterType, so a derived instance is described by its runtime type.
                    AddParameter(methodRequest, instanceValue, refModifier, refName);
                    break;
                case ParameterInspection.Parameter_INSPECTION.TYPE_AND_NULL_VALUE:
                    AddNullParameter(methodRequest, parameterType, refModifier, refName);
                    break;
                case ParameterInspection.Parameter_INSPECTION.NULLABLE_TYPE_VALUE:
                    // Nullable types keep the declared type with the value, whether the value is
                    // present or null.
                    AddNullableParameter(methodRequest, parameterType, instanceValue, refModifier, refName);
                    break;
                case ParameterInspection.Parameter_INSPECTION.NULL_TYPE:
                default:
                    break;
            }
            return methodRequest;
        }


        /// <summary>
        /// Adds a string parameter of the given type holding the replacement string, without ref or out modifier.
        /// </summary>
        /// <param name="methodRequest"><see cref="MethodRequest"/> instance containing the parameter list</param>
        /// <param name="parameterType">Type of the replacement string parameter</param>
        /// <param name="replacementString">Replacement streing</param>
        /// <returns><see cref="MethodRequest"/> instance containing the updated parameter list</returns>
        public static MethodRequest AddReplacementStringParameter(this MethodRequest methodRequest, Type parameterType, string replacementString)
        {
            if (parameterType != null)
            {
                // The replacement string is stored as the value while the declared type is kept,
                // so the type need not be string.
                ParameterTypeDescription parameterTypeDescription = new ParameterTypeDescription(parameterType, replacementString);
                parameterTypeDescription.Modifier = ParameterModifierEnum.NONE;
                parameterTypeDescription.RefOutParameterName = "";
                methodRequest.MethodParameters.Add(parameterTypeDescription);
            }

            return methodRequest;
        }

        /// <summary>
        /// Create a method request parameter for a method request that utilizes a parameter instance
        /// </summary>
        /// <param name="methodRequest">the method request content</param>
        /// <param name="parameterInstance">The instance value  of the request</param>
        /// <param name="refModifier">Indicates wether the value is a ref or out parameter. NONE is recorded by default</param>
        /// <param name="refName">The out name which must map to the request parameter RefOutParameterName value for handling REF_OUT values</param>
        /// <returns>The method request populated with parameter type information and serialized data</returns>
        private static MethodRequest AddParameter(this MethodRequest methodRequest, object parameterInstance, ParameterModifierEnum refModifier = ParameterModifierEnum.NONE, string refName = "")
        {
            if (parameterInstance != null)
            {
                // The description is built only from the instance, so its type is whatever the
                // instance's runtime type is.
                ParameterTypeDescription parameterTypeDescription = new ParameterTypeDescription(parameterInstance);
                parameterTypeDescription.Modifier = refModifier;
                parameterTypeDescription.RefOutParameterName = refName;
                methodRequest.MethodParameters.Add(parameterTypeDescription);
            }
            return methodRequest;
        }

        /// <summary>
        /// Create a method request parameter for a method request that utilizes a null instance
        /// </summary>
        /// <param name="methodRequest">the method request content</param>
        /// <param name="parameterType">The type of the null parameter being sent. It must be a non null instance</param>
        /// <param name="refModifier">Indicates whether the value is a ref or out parameter. NONE is recorded by default</param>
        /// <param name="refName">The out name which must map to the request parameter RefOutParameterName value for handling REF_OUT values</param>
        /// <returns>A populated method request instance with the serialized null parameter</returns>
        private static MethodRequest AddNullParameter(this MethodRequest methodRequest, Type parameterType, ParameterModifierEnum refModifier = ParameterModifierEnum.NONE, string refName = "")
        {
            if (parameterType != null)
            {
                // A null value is sent with its declared type so the receiver can still match the
                // parameter's type.
                ParameterTypeDescription parameterTypeDescription = new ParameterTypeDescription(parameterType, null);
                parameterTypeDescription.Modifier = refModifier;
                parameterTypeDescription.RefOutParameterName = refName;
                methodRequest.MethodParameters.Add(parameterTypeDescription);
            }
            return methodRequest;
        }

        /// <summary>
        /// Create a method request parameter for a method request that utilizes a nullable with an instance or null value
        /// </summary>
        /// <param name="methodRequest">Reference to the method request where the parameters are to be populated</param>
        /// <param name="nullableType">The type of which the nullable value represents</param>
        /// <param name="parameterInstance">The instance or null value of the serialized nullable</param>
        /// <param name="refModifier">Indicates wether the value is a ref or out parameter. NONE is recorded by default</param>
        /// <param name="refName">The out name which must map to the request parameter RefOutParameterName value for handling REF_OUT values</param>
        /// <returns>A populated method request instance with the serialized nullable parameter</returns>
        private static MethodRequest AddNullableParameter(this MethodRequest methodRequest, Type nullableType, object parameterInstance, ParameterModifierEnum refModifier = ParameterModifierEnum.NONE, string refName = "")
        {
            if (nullableType != null)
            {
                ParameterTypeDescription parameterTypeDescription = new ParameterTypeDescription(nullableType, parameterInstance);
                parameterTypeDescription.Modifier = refModifier;
                parameterTypeDescription.RefOutParameterName = refName;
                methodRequest.MethodParameters.Add(parameterTypeDescription);
            }
            return methodRequest;
        }


        /// <summary>
        /// This method adds an interface type to the request as the declaring type when invoking a virtual method in an interface path
        /// </summary>
        /// <param name="methodRequest">A method request instance to set the interface type</param>
        /// <param name="declaringType">An interface type</param>
        /// <returns>A MethodRequest instance with the declaring type information set</returns>
        public static MethodRequest AddInterfaceDeclaringType(this MethodRequest methodRequest, System.Type declaringType)
        {
            // Only interface types are recorded; a class type or null leaves DeclaringTypeFullName
            // as it was, which for a fresh request is the empty string.
            if (declaringType != null && declaringType.IsInterface == true)
            {
                methodRequest.DeclaringTypeFullName = declaringType.FullName;
            }

            return methodRequest;
        }

        /// <summary>
        /// Provides an updated method request with generic type arguments describing generic type arguments associated with the method
        /// when the Type is a nullable type then the underlying Type will be expressed as the the TypeFullName.
        /// If the underlying type is also a nullable type then the Type  will identified as a List of two TypeFullNames. Called recursively until a base type is determined.
        /// </summary>
        /// <param name="methodRequest">The method request content</param>
        /// <param name="genericTypeArguments">The generic type arguments</param>
        /// <returns>A descriptor of the variable length type arguments</returns>
        public static MethodRequest AddGenericTypeArguments(this MethodRequest methodRequest, System.Type[] genericTypeArguments)
        {
            // IsGenericMethod follows the converted list, so a null result or an empty array both
            // mark the request as not generic.
            var genCollection = RemoteSalDTO.ConvertTypesToString(genericTypeArguments);
            if (genCollection == null || genCollection.Count == 0)
            {
                methodRequest.IsGenericMethod = false;
            }
            else
            {
                methodRequest.IsGenericMethod = true;
            }
            // The converted list is stored even when it is null, replacing the empty list set at
            // creation; code reading GenericTypeArguments must then allow for null.
            methodRequest.GenericTypeArguments = genCollection;
            return methodRequest;
        }

    }
}
