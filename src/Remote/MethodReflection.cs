using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Rendario.Applications.SAL;
using Rendario.Applications.SAL.Infrastructure;


namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Static helpers that resolve types by name and find and invoke methods, properties and
    /// events. Failures are rethrown as plain exceptions whose text carries the call context.
    /// </summary>
    public class MethodReflection
    {
        /// <summary>
        /// Use full type name to find the actual type.
        /// </summary>
        /// <param name="typeFullName">Full type name (namespace + type).</param>
        /// <param name="assemblySimpleName">Name of the Assembly. Can either be a full assembly name or simple name</param>
        /// <param name="needsSaltypes"></param>
        /// <returns>Type instance.</returns>
        public static Type GetTypeFromFullNameAndAssemblyName(string typeFullName, string assemblySimpleName, bool needsSaltypes = true)         // DEPENDENCY TO SAL
        {
            // Stays null when the assembly loads but holds no type of that name, because
            // Assembly.GetType returns null rather than throwing.
            Type type = null;

            try
            {
                // Must run first: it may rewrite System.Private.CoreLib to mscorlib, and a mapped
                // name skips the full-name lookup below.
                bool isMappedAssembly = MapSystemAssemblyName(ref assemblySimpleName);

                Assembly containerAssembly = null;

                // For some assemblies mscorlib or system.private.corelib, use the assembly containing the type since this will not have the full assembly name of mscorlib
                if (isMappedAssembly)
                {
                    containerAssembly = Assembly.Load(assemblySimpleName);
                }
                else
                {
                    try
                    {
                        // Only System.Windows Point, Size and Rect get a full assembly name here.
                        // Any other name passes through unchanged.
                        MethodReflection.GetFullAssemblyName(typeFullName, ref assemblySimpleName);
                        containerAssembly = Assembly.Load(assemblySimpleName);
                    }
                    catch(Exception ex)
                    {
                        // This is an exact type test, so exceptions derived from
                        // FileNotFoundException are rethrown.
                        if(ex.GetType() == typeof(System.IO.FileNotFoundException))
                        {
                            // The fallback loads from a path composed by Microscope. When
                            // needsSaltypes is false, the load failure propagates instead.
                            if(needsSaltypes == true)
                                containerAssembly = Assembly.LoadFrom(Microscope.ComposeXTAssemblyLibraryPath(assemblySimpleName));     // This is the special case to get salTypes in case we can't get the "real" type -- DEPENDENCY TO SAL
                            else
                                throw;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                
                // Search for the type with the whole assembly string by using the container assembly
                if (containerAssembly != null)
                {
                    // Get the type
                    type = containerAssembly.GetType(typeFullName);
                }
            }
            catch (Exception ex)
            {
                // Callers see only a plain Exception carrying this message text.
                throw new Exception("Exception at GetTypeFromFullNameAndAssemblyName:" + ex.Message);
            }


            return type;
        }


        /// <summary>
        /// Maps mscorlib and system.private.corelib to create a "short" cut for containing assemblies to find types
        /// .NET Core 3 has changed from mscorlib containing all core types to a new system.private.corelib assembly
        /// However. for .NET Framework apps, mscorlib is backwards compatible to refer to system.private.corelib
        /// The opposite does not apply. So the type author may have said T returned a System.Private.CoreLib reference to mscorlib
        /// But mscorlib ref will fail to be found since we need a full name and we go in assembly by assembly
        /// </summary>
        /// <param name="assemblySimpleName"></param>
        /// <returns></returns>
        private static bool MapSystemAssemblyName(ref string assemblySimpleName)
        {
            bool isMapped = false;

            // Both names are treated as the same core library, so a type reported from
            // System.Private.CoreLib is loaded through mscorlib.
            if(assemblySimpleName == "System.Private.CoreLib")
            {
                assemblySimpleName = "mscorlib";
            }

            if (assemblySimpleName == "mscorlib")
            {
                isMapped = true;
                //If mscorlib (.NET 3.5 or lower) or system.private.Corelib (.NET Core), then the type is most likely:Object or String
            }

            return isMapped;
        }

        /// <summary>
        /// Maps the three quantity types to their System.Windows equivalents in WindowsBase. Any
        /// other type name leaves both arguments unchanged.
        /// </summary>
        public static void MapTypeAndAssemblyName(ref string assemblySimpleName, ref string typeName)
        {
            switch (typeName)
            {
                case "Rendario.Common.Quantities.PointDouble":
                    typeName = "System.Windows.Point";
                    assemblySimpleName = "WindowsBase";
                    break;

                case "Rendario.Common.Quantities.SizeDouble":
                    typeName = "System.Windows.Size";
                    assemblySimpleName = "WindowsBase";
                    break;

                case "Rendario.Common.Quantities.RectDouble":
                    typeName = "System.Windows.Rect";
                    assemblySimpleName = "WindowsBase";
                    break;
            }
        }

        /// <summary>
        /// Checks if an Assembly is in the GAC
        /// </summary>
        /// <param name="assemblyFullName">Full assembly name(Name, Version, PublicKey, Culture) version maybe zero eg: "Common.Quantities, Version=0.0.0.0, Culture=neutral, PublicKey=0c63c460135bf70b"</param>
        /// <returns></returns>
        public static bool IsAssemblyInGAC(string assemblyFullName)
        {
            bool inGAC = false;
            try
            {
                // ReflectionOnlyLoad throws when the assembly cannot be found or the runtime does
                // not support it. Either case reports false.
                inGAC = Assembly.ReflectionOnlyLoad(assemblyFullName).GlobalAssemblyCache;
                return inGAC;
            }
            catch (Exception)
            {
                return inGAC;
            }
        }

        /// <summary>
        /// Static method to do a mapping between a few method parameter types and microscope accepted params
        /// </summary>
        /// <param name="typeFullName"></param>
        /// <param name="assemblyName"></param>
        public static void GetFullAssemblyName(string typeFullName, ref string assemblyName)
        {
            // The full name comes from the WindowsBase assembly this code was built against, not
            // from the name passed in.
            Type type = null;

            switch (typeFullName)
            {
                case "System.Windows.Point":
                    type = typeof(System.Windows.Point);
                    assemblyName = type.Assembly.FullName.ToString();
                    break;

                case "System.Windows.Size":
                    type = typeof(System.Windows.Size);
                    assemblyName = type.Assembly.FullName.ToString();
                    break;

                case "System.Windows.Rect":
                    type = typeof(System.Windows.Rect);
                    assemblyName = type.Assembly.FullName.ToString();
                    break;
            }

        }


        /// <summary>
        /// Uses reflection to invoke the method specified on the target class.
        /// </summary>
        /// <param name="method"></param>
        /// <param name="targetType"></param>
        /// <param name="instanceOfTargetClass"></param>
        /// <param name="args"></param>
        /// <param name="salVersion"></param>
        /// <returns></returns>
        public static object InvokeMethod(MethodInfo method, Type targetType, object instanceOfTargetClass, ref object[] args, string salVersion = null)
        {
            try
            {
                object objectReturned = null;

                // Invoke the method on the target object or type whether is static or not
                if (method != null)
                {
                    // Invoke ignores the target for static methods. If targetType or the instance
                    // is null, the call is skipped and null is returned.
                    if (method.IsStatic)
                    {
                        if (targetType != null)
                        {
                            objectReturned = method.Invoke(targetType, args);
                        }
                    }
                    else
                    {
                        if (instanceOfTargetClass != null)
                        {
                            // Invoke writes ref and out results back into args, so callers read
                            // them from the array after the call.
                            objectReturned = method.Invoke(instanceOfTargetClass, args);
                        }
                    }
                }

                return objectReturned;
            }
            catch (Exception ex)
            {
                // The name prefers targetType and falls back to the instance's runtime type.
                StringBuilder sb = new StringBuilder("[Invoking " + method.Name + " on " + (targetType ?? instanceOfTargetClass.GetType()).Name + "] : ");

                if (!string.IsNullOrEmpty(salVersion))
                {
                    sb.Append(salVersion + " real proxy exception. ");
                }

                sb.AppendLine();
                sb.Append("[Exception source: " + ex.Source + "] : " + ex.Message);

                bool ctnInnerException = true;
                Exception innerException = ex;

                // Walks the whole inner-exception chain, adding one line per level.
                while (ctnInnerException)
                {
                    if (GetInnerException(innerException, ref sb, out Exception childInnerEx))
                    {
                        innerException = childInnerEx;
                        ctnInnerException = true;
                    }
                    else
                    {
                        ctnInnerException = false;
                    }
                }

                // The collected text becomes the message of a plain Exception with no inner
                // exception.
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Appends the inner exceptions for the parentException, also returns the inner exception
        /// </summary>
        /// <param name="parentException"></param>
        /// <param name="sb"></param>
        /// <param name="childException"></param>
        /// <returns></returns>
        private static bool GetInnerException(Exception parentException, ref StringBuilder sb, out Exception childException)
        {
            // Returns true only when the child has its own inner exception. For ex → A → B, the
            // first call appends A, the second appends B, and the loop then ends.
            childException = parentException.InnerException;

            if (childException != null)
            {
                sb.AppendLine();
                sb.Append("[" + childException.GetType().Name + " source: " + childException.Source + "] : " + childException.Message);

                return childException.InnerException != null ? true : false;
            }

            return false;
        }

        /// <summary>
        /// Retrieves the method information for a method that accepts the specified arguments, belonging to a specific type.
        /// For getting or setting properties, or adding/removing events, method name needs to be name of the property or event
        /// We currently do not consider overloaded methods on the same class / type.
        /// </summary>
        /// <param name="methodType"></param>
        /// <param name="targetType"></param>
        /// <param name="methodName"></param>
        /// <param name="argTypes">Argument types of the method</param>
        /// <param name="methodDeclaringType">In case this is an interface - a particular function group, we need to choose the right interface which declares the method</param>
        /// <param name="isGeneric"></param>
        /// <param name="genericTypeParameters"></param>
        /// <returns></returns>
        public static MethodInfo GetMethodInfo(MethodTypeEnum methodType, Type targetType, string methodName, Type [] argTypes, Type methodDeclaringType = null, bool isGeneric = false, Type[] genericTypeParameters = null)
        {
            MethodInfo pMethodInfo = null;
            //If this is an interface, we need to pick the right interface that declares the method
            //In the special case for SAL we plan to implement:
            //a single class acting as a FunctionGroup implementation type, which implements multiple interfaces:
            //eg: Positioning class would implement IStage, IGoniometer, IAutoloaderStage, ICompustage, IMicroscopeStage
            //It's possible for these interface to have overloaded methods on the same type. For now we are NOT handling this case.
            if(targetType != null && methodDeclaringType != null)
            {
                // Public methods implemented explicitly are found only on the interface type.
                // Switching to the declaring interface also keeps same-named members on other
                // interfaces from being picked.
                if(targetType.GetInterfaces().Count() > 1 && methodDeclaringType.IsInterface)            // Support Common Function Group - FunctionGroupDeviceControl:IFunctionGroupCommon
                {
                    targetType = methodDeclaringType;
                }
            }
            try
            {
                switch (methodType)
                {
                    case MethodTypeEnum.METHOD:
                        pMethodInfo = FindMethod(targetType, methodName, argTypes, isGeneric, genericTypeParameters);
                        break;
                    case MethodTypeEnum.PROPERTY_GET:
                        pMethodInfo = FindPropertyMethod(targetType, methodName);
                        break;
                    case MethodTypeEnum.PROPERTY_SET:
                        pMethodInfo = FindPropertyMethod(targetType, methodName, true);
                        break;
                    case MethodTypeEnum.EVENT_ADD:
                        pMethodInfo = FindEventMethod(targetType, methodName, true);
                        break;
                    case MethodTypeEnum.EVENT_REMOVE:
                        pMethodInfo = FindEventMethod(targetType, methodName, false);
                        break;

                }
                
                // A not-found result throws too. The catch below wraps it, so the final message
                // starts with the method and type prefix.
                if (pMethodInfo == null) //If we couldn't locate the method info, throw an error.
                {
                    StringBuilder sb = new StringBuilder("No method found for specified type and argument types.");
                    if(argTypes != null)
                        if(argTypes.Length > 0)
                        {
                            sb.AppendLine();
                            sb.Append("Argument types : ");
                            foreach (var type in argTypes)
                            {
                                sb.Append("\t" + type.FullName);
                            }

                        }

                    throw new Exception(sb.ToString());
                }

            }
            catch (Exception ex)
            {
                // targetType may already have been switched to the declaring interface, so that
                // name appears here. It may also be null.
                StringBuilder sb = new StringBuilder("[Find method for " + methodName + " on " + targetType?.Name + "] : " + ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine();
                    sb.Append(" Inner exception: " );
                    sb.Append(ex.InnerException.Message);
                }

                throw new Exception(sb.ToString());
            }


            return pMethodInfo;
        }

        private static MethodInfo FindMethod(Type targetType, string methodName, Type[] argTypes,  bool isGeneric = false, Type[] genericTypeArguments = null)
        {
            MethodInfo pMethodInfo = null;

            if (targetType != null && !string.IsNullOrEmpty(methodName))      //Method name for set/get and add/remove
            {

                int nArgs = 0;
                if (argTypes != null)                                                       // implicit type parameters to GetMethod call
                {
                    nArgs = argTypes.Length;
                }

                if(nArgs == 0)                                                              // Method with no arguments
                {
                    if(isGeneric == true)                                                       // Special case - parse method  - create a non-generic class with the real known type returned as with genericTypeArguments
                    {
                        pMethodInfo = GetGenericMethodWithNoArgumentsReturningTypeParameter(methodName, targetType, genericTypeArguments);

                    }                                                                           // End special case
                    else
                    {
                        // Type.EmptyTypes restricts the match to the parameterless overload.
                        pMethodInfo = targetType.GetMethod(methodName, Type.EmptyTypes);
                    }
                }
                else if (nArgs > 0)                                                         // Method with arguments
                {
                    // Parameter types must match exactly. For ref or out parameters, argTypes must
                    // hold the by-ref type, e.g. typeof(int).MakeByRefType().
                    pMethodInfo = targetType.GetMethod(methodName, argTypes);
                }
            }

            return pMethodInfo;
        }

        private static MethodInfo FindPropertyMethod(Type targetType, string propertyName, bool setProperty = false)
        {
            MethodInfo pPropertyInfo = null;

            if (targetType != null && !string.IsNullOrEmpty(propertyName))
            {
                // Looks up a public property by name alone. An ambiguous match throws, and
                // GetMethodInfo wraps that exception.
                PropertyInfo pInfo = targetType.GetProperty(propertyName);

                if (pInfo != null)
                {
                    if (setProperty)
                    {
                        // Returns null for a property without a public setter, which GetMethodInfo
                        // reports as not found.
                        pPropertyInfo = pInfo.GetSetMethod();
                    }
                    else
                    {
                        pPropertyInfo = pInfo.GetGetMethod();
                    }
                }
            }

            return pPropertyInfo;
        }

        private static MethodInfo FindEventMethod(Type targetType, string eventName, bool addEvent)
        {
            MethodInfo pMethodInfo = null;

            if (targetType != null && !string.IsNullOrEmpty(eventName))
            {
                // Only public events are found. Null here becomes a not-found error in
                // GetMethodInfo.
                EventInfo pEInfo = targetType.GetEvent(eventName);

                if (pEInfo != null)
                {
                    if (addEvent)
                    {
                        pMethodInfo = pEInfo.GetAddMethod();
                    }
                    else
                    {
                        pMethodInfo = pEInfo.GetRemoveMethod();
                    }
                }
            }

            return pMethodInfo;
        }

        private static MethodInfo GetGenericMethodWithNoArgumentsReturningTypeParameter(string methodName, Type targetType, Type[] genericArgumentTypes)
        {
            MethodInfo method = null;

            // Only methods with exactly one type argument are supported. Any other count returns
            // null, which GetMethodInfo reports as not found.
            if (genericArgumentTypes == null || genericArgumentTypes.Length != 1)               // Check for valid number of arguments
            {
                return method;
            }

            // Single throws when none, or more than one, parameterless generic method has this
            // name. GetMethodInfo wraps that exception.
            MethodInfo foundMethod =    // This code is to find the generic method - for cases where one generic type appears in multiple methods
                targetType.GetMethods()                                                                     // All methods for the target type
                .Where(m => m.Name == methodName && m.IsGenericMethod)                                      // Match method name and it being generic
                .Select(m => new { m, parameters = m.GetParameters() })                                     // Add to object parameter infos for selection in next step
                .Where(a => a.parameters.Length == 0)                                                       // Find our generic method - i.e. has 0 parameters
                .Select(a => a.m)                                                                           // Project only on MethodInfo
                .Single();                                                                                  // We expect only one since there's no additional args that would indicate which one of the generic types to choose from

            if(foundMethod!=null)
            {
                // MakeGenericMethod throws if the type argument breaks the method's constraints.
                // For example, GetSystemInfo<T>() with typeof(string) becomes
                // GetSystemInfo<string>().
                method = foundMethod.MakeGenericMethod(genericArgumentTypes);                                // Make the concrete generic method
            }


            return method;
        }
    }
}
