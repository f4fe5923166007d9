namespace Rendario.Applications.SAL.SharedDataTypes
{
    using System;

    /// <summary>
    /// Attribute used to identify properties that affect how the key to locate the internal FG target for X, Y, & Z derived class of FG.
    /// For example if a method getter or setter affects the XGetXYZTarget which is used to produce a string that becomes the key for the internal cache item for the X derived FG subclass. The key is composed by concatenating everything that can differentiate one object from another eg the needed stream type for an X or the method details and needed parameters for a Y or the pattern and a string ID for a Z derived object. This attribute is used to indicate which params of the methods and getter/setters can affect that key resulting into a different object being requested. Another example is the post process property that can be set that causes the X cached object to be different from the default.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class AffectsGetXYZTargetAttribute : Attribute
    {
        /// <summary>
        /// Carries no data. Only the attribute's presence on a member matters.
        /// </summary>
        public AffectsGetXYZTargetAttribute()
        {
        }
    }
}
