namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;

    /// <summary>
    /// Interface for Parameter objects that are Integers
    /// </summary>
    public interface IParameterInteger : IWritableActualValue<Int32>, IActualValue<Int32>, IIsAvailable, ILogicalLimits<Int32>
    {
        /// <summary>Event getting triggered when the accessibility got updated</summary>
        event EventHandler<EventArgs<AccessType>> AccessibleChanged;
    }
}
