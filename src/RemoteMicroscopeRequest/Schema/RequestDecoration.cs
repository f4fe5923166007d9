namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
    using System;

    /// <summary>
    /// Static class used to implement decoration around the request dispatching the goal of this class is to
    /// add parameter clarity to the invocation request and the values used on the other side marked with the differing
    /// attributes
    /// </summary>
    public static class RequestDecoration
    {
        /// <summary>
        /// Maps a method name to a post-invoke enum value by exact, case-sensitive name. Null or
        /// empty gives NONE, and any unknown name is treated as a plain ToString call.
        /// </summary>
        public static PostInvokeProcessingEnum GetSecondaryRequestMethodType(string toStringMethodName)
        {
            if (string.IsNullOrEmpty(toStringMethodName))
            {
                return PostInvokeProcessingEnum.NONE;
            }

            try
            {
                return (PostInvokeProcessingEnum)Enum.Parse(typeof(PostInvokeProcessingEnum), toStringMethodName);
            }
            catch (ArgumentException)
            {
                // it did not parse into a secondary control enum type so its just a plain old ToString call execution
                return PostInvokeProcessingEnum.TO_STRING_SECONDARY_METHOD;
            }
        }
    }
}
