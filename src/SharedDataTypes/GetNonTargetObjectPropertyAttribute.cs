namespace Rendario.Applications.SAL.SharedDataTypes
{
    using System;


    /// <summary>
    /// Attribute used to identify a property that should be handled specially by FunctionGroupChaining logic.
    /// The basic functioning and requirement flow of FGC is that the invocation target, an instance of a FunctionGroup
    /// derived class, is retained by the server indicating its UniqueID and the method is called with parameters
    /// that if composed to a string can serve as the functionality goal of 'get target'. This messes it with the rule that
    /// the target should not be requested as a normal property and any property that should be returned to the client as a normal
    /// value should have the [GetNonTargetProperty] attribute. This should work for all normal types and those objects marked as target
    /// parameter objects passed to the function group.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GetNonTargetObjectPropertyAttribute : Attribute
    {
    }

}
