namespace Rendario.Applications.SAL.SharedDataTypes
{
    using System;

    /// <summary>
    /// Attribute used to identify an object or an object as parameter in its method or property to the client side command interface so that
    /// the client can send the object or an reference to the object to be passed to a server side command interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class TargetParameterAttribute : Attribute
    {
    }
}
