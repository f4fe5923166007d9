/*
 * Defines a marker attribute that carries no data and may be applied only to properties.
 */
using System;

namespace Rendario.Applications.SAL.SharedDataTypes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class GetIndexerPropertyAttribute : Attribute
    {
        public GetIndexerPropertyAttribute() : base()
        { }
    }
}
