namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;

    /// <summary>
    /// Interface for Parameter objects that are Floats
    /// </summary>
    public interface IParameterFloat : IIsAvailable, IWritableActualValue<Double>, IActualValue<Double>, ILogicalLimits<Double>
    {
        /// <summary>Event getting triggered when the accessibility got updated</summary>
        event EventHandler<EventArgs<AccessType>> AccessibleChanged;
    }
}
