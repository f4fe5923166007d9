/*
 * Logical limits of type T, with an event carrying the new limits.
 */
using System;
using System.Xml.Serialization;
using Rendario.Common;


namespace Rendario.Applications.SAL
{    
    public interface ILogicalLimits<T>
    {
        Limits<T> LogicalLimits { get; }

        event EventHandler<EventArgs<Limits<T>>> LogicalLimitsChanged;   
    }
}
