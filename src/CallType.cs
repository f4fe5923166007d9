/*
 * Marks whether a call runs synchronously or asynchronously.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public enum CallType
    {
        Synchronous,

        Asynchronous
    }
}
