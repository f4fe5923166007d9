namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;
    using System.Windows;

    /// <summary>
    /// Interface for Parameter objects that are pairs of Floats
    /// </summary>
    public interface IParameterFloatPair : IIsAvailable, IWritableActualValue<Point>, IActualValue<Point>, ILogicalLimits<Point>
    {
        /// <summary>Event getting triggered when the accessibility got updated</summary>
        event EventHandler<EventArgs<AccessType>> AccessibleChanged;
    }
}
