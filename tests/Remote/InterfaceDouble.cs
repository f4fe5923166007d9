using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Rendario.Applications.SAL.Tests.Remote
{
    /// <summary>
    /// Test double for the microscope interfaces the info strings are made from: it is an instance
    /// of the given interfaces and answers each property read from a table of values (an
    /// <see cref="Exception"/> value is thrown instead).
    /// </summary>
    internal sealed class InterfaceDouble : RealProxy, IRemotingTypeInfo
    {
        private readonly Type[] interfaces;
        private readonly Dictionary<string, object> properties;

        private InterfaceDouble(Type[] interfaces, Dictionary<string, object> properties)
            : base(interfaces[0])
        {
            this.interfaces = interfaces;
            this.properties = properties;
        }

        /// <summary>
        /// Creates an instance of <typeparamref name="T"/> with the given property values.
        /// </summary>
        public static T Of<T>(params (string Name, object Value)[] properties)
        {
            return (T)Of(new[] { typeof(T) }, properties);
        }

        /// <summary>
        /// Creates an instance of all <paramref name="interfaces"/> with the given property values.
        /// </summary>
        public static object Of(Type[] interfaces, params (string Name, object Value)[] properties)
        {
            return new InterfaceDouble(interfaces, properties.ToDictionary(p => "get_" + p.Name, p => p.Value)).GetTransparentProxy();
        }

        /// <inheritdoc/>
        public string TypeName { get; set; }

        /// <inheritdoc/>
        public bool CanCastTo(Type fromType, object o)
        {
            return interfaces.Any(fromType.IsAssignableFrom);
        }

        /// <inheritdoc/>
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            properties.TryGetValue(call.MethodName, out object value);
            return value is Exception exception
                ? new ReturnMessage(exception, call)
                : new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }
}
