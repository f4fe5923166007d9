namespace Rendario.Applications.SAL.OM
{
    using System;
    using Rendario.Applications.SAL.SharedDataTypes;
    
    /// <summary>
    /// Interface for Parameter objects that are Strings
    /// </summary>
    public interface IParameterString : IIsAvailable, IWritableActualValue<String>, IActualValue<String>
    {
        /// <summary>Event getting triggered when the accessibility got updated</summary>
        event EventHandler<EventArgs<AccessType>> AccessibleChanged;
    }
}
