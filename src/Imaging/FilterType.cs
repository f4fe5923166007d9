/*
 * Lists frame filter kinds. FilterTypeNone comes first, so it is the default value, and the enum
 * is marked Serializable.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System;

    [Serializable]
    public enum FilterType
    {
        FilterTypeNone,

        FilterTypeAverage,

        FilterTypeIntegrate
    }
}
