using System;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Remote
{   
    /// <summary>
    /// Helper class to creating a <see cref="MethodResponse"/>
    /// </summary>
    public static class ResponseCreator
    {
        /// <summary>
        /// Method creates a void <see cref="MethodResponse"/>. This type or a variance will be returned when
        /// the return type of the method is a void, there are no Ref or Out parameters, and an exception has not occurred.
        /// </summary>
        /// <returns>A void MethodResponse</returns>
        public static MethodResponse CreateVoidResponse()
        {
            // Every response starts with an empty RefParameters list so the ref and out helpers
            // can add to it without a null check.
            return new MethodResponse() { Return = new TypeDescription(typeof(void), null), RefParameters = new List<RefParameterResponseDescription>() };
        }


        /// <summary>
        /// Method is used to populate an error response based upon a give exception message from one its invocations on a remote DotNet
        /// object.
        /// </summary>
        /// <param name="exceptionMessage">Exception message to describe the error</param>
        /// <returns> A  <see cref="MethodResponse"/> </returns>
        public static MethodResponse CreateErrorResponse(string exceptionMessage)
        {
            // An error response is built on the void response, so Return describes void and no ref
            // or out values are carried with the error.
            var methodResponse = CreateVoidResponse();
            methodResponse.ExceptionOccurred = true;
            methodResponse.ExceptionMessage = exceptionMessage;
            return methodResponse;
        }

        /// <summary>
        /// Creates a <see cref="MethodResponse"/> based on the mustSpecifyReturnType and returnObject values. There are three scenarios identified by the Parameter_INSPECTION.
        /// One where you have a Valid instance that can be used to determine the type (INSTANCE_VALUE. One where the return type is a null having a valid type (TYPE_AND_NULL_VALUE) or 
        /// When you simply have an actual Null Instance and the return value would be meant to be a void type. You could also have the NULLABLE_TYPE_VALUE for handling valid instance and null values for 
        /// nullable data types.
        /// </summary>
        /// <param name="mustSpecifyReturnType">The return type expected from the method</param>
        /// <param name="returnObject">The actual return instatnce</param>
        /// <returns>The created <see cref="MethodResponse"/></returns>
        public static MethodResponse CreateResponse(Type mustSpecifyReturnType, object returnObject)
        {
            Type type = mustSpecifyReturnType;
            // Void is matched by full name before inspection, so a void method returns the plain
            // void response whatever returnObject holds. A null mustSpecifyReturnType throws here.
            if (type.FullName == typeof(void).FullName) return CreateVoidResponse();

            var inspection = ParameterInspection.InspectParameterValue(type, returnObject);
            switch (inspection)
            {
                case ParameterInspection.Parameter_INSPECTION.INSTANCE_VALUE:
                    // The return type comes from the returned instance, so a method declared to
                    // return a base type reports the runtime type of the object it returned.
                    return CreateReturnResponse(returnObject);
                case ParameterInspection.Parameter_INSPECTION.TYPE_AND_NULL_VALUE:
                    return CreateReturnNullResponse(type);
                case ParameterInspection.Parameter_INSPECTION.NULLABLE_TYPE_VALUE:
                    return CreateReturnNullableResponse(type, returnObject);
                case ParameterInspection.Parameter_INSPECTION.NULL_TYPE:
                default:
                    // NULL_TYPE, and any result not listed, falls back to a void response, so the
                    // caller cannot tell such a return apart from a real void method.
                    return CreateVoidResponse();
            }
        }


        /// <summary>
        /// if a methods invocation contains ref and/or out parameters then the values of the out parameters may prove to be different.
        /// So creatation of new messages must be used in case the method contains ref or out parameters when the method response is filled up
        /// </summary>
        /// <param name="methodResponse">The method response content</param>
        /// <param name="requestRarameters">Original requestParameters of the <see cref="MethodRequest"/></param>
        /// <param name="argValuesReturned">The arg values returned from the method invocation</param>
        public static void AddRefOutValuesToResponse(MethodResponse methodResponse, ParameterTypeDescription[] requestRarameters, object[] argValuesReturned, bool needsSalTypes = true)
        {
            // Missing input makes this a silent no-op, leaving the response with whatever ref
            // values it already had.
            if (methodResponse == null || requestRarameters == null || argValuesReturned == null) return;
            // Values are paired with request parameters by index, so the arrays must have the same
            // length; on a mismatch nothing is copied at all.
            if (argValuesReturned.Length != requestRarameters.Length) return;
            for (int i = 0; i < requestRarameters.Length; i++)
            {
                var parameterTypeDescription = requestRarameters[i];
                // Only REF_OUT parameters are copied back; REF_IN, OPTIONAL and NONE parameters are
                // skipped even if the call changed their values.
                if (parameterTypeDescription.Modifier == ParameterModifierEnum.REF_OUT)
                {
                    var refInstance = argValuesReturned[i];
                    // The type is rebuilt from the names recorded in the request rather than taken
                    // from the returned value, so the null and nullable cases keep the declared
                    // type.
                    var type = MethodReflection.GetTypeFromFullNameAndAssemblyName(parameterTypeDescription.TypeFullName, parameterTypeDescription.AssemblyName, needsSalTypes);
                    var inspection = ParameterInspection.InspectParameterValue(type, refInstance);
                    switch (inspection)
                    {
                        case ParameterInspection.Parameter_INSPECTION.NULL_TYPE:
                            break;
                        case ParameterInspection.Parameter_INSPECTION.INSTANCE_VALUE:
                            // Each value is added under the RefOutParameterName given when the
                            // request was built, which is how the caller maps it back to its own
                            // variable.
                            AddRefParameterResponse(methodResponse, parameterTypeDescription.RefOutParameterName, refInstance);
                            break;
                        case ParameterInspection.Parameter_INSPECTION.TYPE_AND_NULL_VALUE:
                            AddRefNullParameterResponse(methodResponse, parameterTypeDescription.RefOutParameterName, type);
                            break;
                        case ParameterInspection.Parameter_INSPECTION.NULLABLE_TYPE_VALUE:
                            AddRefNullableParameterResponse(methodResponse, parameterTypeDescription.RefOutParameterName, type, refInstance);
                            break;
                        default:
                            break;
                    }

                }
            }
        }





        /// <summary>
        /// Create a return response type based upon a readable instance value containing a valid type associated to a non null value 
        /// </summary>
        /// <param name="retObject">An object reference that can be used to retrieve the return type associsted with the response</param>
        /// <returns>A response representing a return type</returns>
        private static MethodResponse CreateReturnResponse(object retObject)
        {
            var response = new MethodResponse();
            response.Return = new TypeDescription(retObject);
            response.RefParameters = new List<RefParameterResponseDescription>();
            return response;
        }

        /// <summary>
        ///  Create a return response type based upon then type and null value parameters
        /// </summary>
        /// <param name="retType">The response return type</param>
        /// <returns>A resposne representing a return type</returns>
        private static MethodResponse CreateReturnNullResponse(Type retType)
        {
            var response = new MethodResponse();
            response.Return = new TypeDescription(retType, null);
            response.RefParameters = new List<RefParameterResponseDescription>();
            return response;
        }

        /// <summary>
        /// Create a return response type based upon a nullable type and its instance or null value
        /// </summary>
        /// <param name="nullableType">The nullable return type</param>
        /// <param name="retObject">The instance or null value of the nullable</param>
        /// <returns>A response representing a return type</returns>
        private static MethodResponse CreateReturnNullableResponse(Type nullableType, object retObject)
        {
            var response = new MethodResponse();
            response.Return = new TypeDescription(nullableType, retObject);
            response.RefParameters = new List<RefParameterResponseDescription>();
            return response;
        }

        /// <summary>
        /// Add Ref or Out parameter value to the method responses Ref Parameter collections, when the instance is not null.
        /// Ref or Out response parameters must be valid instances to be transmitted.
        /// </summary>
        /// <param name="response">A method response instance</param>
        /// <param name="parameterName">The parameter name on the MethodResponse.RefValue</param>
        /// <param name="instanceValue">The instance holding the valid type and associated value</param>
        /// <returns>The method response instance with the appropriate parameter type description</returns>
        private static MethodResponse AddRefParameterResponse(this MethodResponse response, string parameterName, object instanceValue)
        {
            if (instanceValue != null)
            {
                // Here the runtime type of the returned value is used rather than the declared
                // parameter type.
                RefParameterResponseDescription parameter = new RefParameterResponseDescription(instanceValue.GetType(), instanceValue);
                parameter.RefOutParameterName = parameterName;
                response.RefParameters.Add(parameter);
            }
            return response;
        }

        /// <summary>
        /// Add Ref or Out parameter value to the method responses Ref Parameter collections, when the instance is Null and has a valid type.
        /// Ref or Out response parameters must be defined as valid types to be transmitted.
        /// </summary>
        /// <param name="response">A method response instance</param>
        /// <param name="parameterName">The parameter name on the MethodResponse.RefValue</param>
        /// <param name="parameterType">The valid type with a corresponding null value</param>
        /// <returns>The method response instance with the appropriate parameter type description</returns>
        private static MethodResponse AddRefNullParameterResponse(this MethodResponse response, string parameterName, Type parameterType)
        {
            if (parameterType != null)
            {
                RefParameterResponseDescription parameter = new RefParameterResponseDescription(parameterType, null);
                parameter.RefOutParameterName = parameterName;
                response.RefParameters.Add(parameter);
            }
            return response;
        }

        /// <summary>
        /// Add Ref or Out nullable parameter value to the method responses Ref Parameter collections, when the instance is Null and has a valid and yeilds a nullable type or when the instance is not null.
        /// Ref or Out response parameters must be defined as valid types to be transmitted.
        /// </summary>
        /// <param name="response">A method response instance</param>
        /// <param name="parameterName">The parameter name on the MethodResponse.RefValue</param>
        /// <param name="instanceValue">The instance holding the valid type and associated value</param>
        /// <returns>The method response instance with the appropriate parameter type description</returns>
        private static MethodResponse AddRefNullableParameterResponse(this MethodResponse response, string parameterName, Type nullableParameterType, object instanceValue)
        {
            if (nullableParameterType != null)
            {
                // The declared nullable type is kept together with the value, so both a present
                // value and a null are sent as that nullable type.
                RefParameterResponseDescription parameter = new RefParameterResponseDescription(nullableParameterType, instanceValue);
                parameter.RefOutParameterName = parameterName;
                response.RefParameters.Add(parameter);
            }
            return response;
        }


    }
}
