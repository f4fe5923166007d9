/*
 * Write-only target value; TargetValueNoDegauss has no getter.
 */
using System.Xml.Serialization;
using Rendario.Applications.SAL.SharedDataTypes;


namespace Rendario.Applications.SAL
{
    public interface INoDegaussTargetValue<T>
    {
        [GetNonTargetObjectProperty]
        T TargetValueNoDegauss { set; }
    }
}
