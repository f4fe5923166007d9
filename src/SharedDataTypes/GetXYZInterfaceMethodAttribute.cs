namespace Rendario.Applications.SAL.SharedDataTypes
{
    using System;

    /// <summary>
    /// Method or Property element attributed with this are called via FunctionGroup chaining on a server side for the methodType GetXYZInterface 
    /// where X, Y, & Z are the classes FunctionGroup derives from. The FunctionGroup chaining logic creates a unique identifier for this specialized request by
    /// composing a string by concatenating all of the parameters of the call. By this mechanism the FGC on the server side can locate the target on which it must
    /// invoke the method passed to it which is here specialized to the X, Y, & Z derived FunctionGroup elements.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class GetXYZInterfaceMethodAttribute : Attribute
    {
        /// <summary>
        /// Recreate the server side instance of the object into which the method or property must be called.
        /// </summary>
        public bool AlwaysRefreshTarget;

        /// <summary>
        /// If the FGC request misses the internal FG instance on the server side, either due to cache removal due to age or
        /// server restart, set this to true to cause FGC to return null. If false a default instance of the FG will be created.
        /// </summary>
        public bool ReturnNullOnException;

        /// <summary>
        /// refresh maps to AlwaysRefreshTarget. Both fields stay public and writable through named
        /// attribute arguments.
        /// </summary>
        public GetXYZInterfaceMethodAttribute(bool refresh, bool returnNullOnException = false)
        {
            AlwaysRefreshTarget = refresh;
            ReturnNullOnException = returnNullOnException;
        }

        /// <summary>
        /// By default the cached server target is reused and a missed lookup creates a default
        /// instance rather than returning null.
        /// </summary>
        public GetXYZInterfaceMethodAttribute():this(false)
        {

        }
    }
}
