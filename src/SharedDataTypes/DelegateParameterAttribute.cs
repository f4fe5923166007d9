namespace Rendario.Applications.SAL.SharedDataTypes
{
    using System;

    /// <summary>
    /// Attribute used to identify an method parameter type to be an delegate
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class DelegateParameterAttribute : Attribute
    {
    }
}
