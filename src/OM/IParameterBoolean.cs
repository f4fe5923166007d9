namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;

    /// <summary>
    /// Interface for Parameter objects that are System.Boolean
    /// </summary>
    public interface IParameterBoolean : IWritableActualValue<Boolean>, IActualValue<Boolean>, IIsAvailable
    {
        /// <summary>Event getting triggered when the accessibility got updated</summary>
        event EventHandler<EventArgs<AccessType>> AccessibleChanged;
    }
}
