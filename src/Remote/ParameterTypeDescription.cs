/*
 * A TypeDescription for a call parameter that adds a modifier and an out/ref name. Both
 * constructors only forward to the base, so these two stay unset until assigned.
 */
using System;

namespace Rendario.Applications.SAL.Remote
{
    public class ParameterTypeDescription : TypeDescription
    {
        public ParameterModifierEnum Modifier { get; set; }
        public string RefOutParameterName { get; set; }

        public ParameterTypeDescription() { }

        public ParameterTypeDescription(Type aType, object instanceValue) : base(aType, instanceValue) 
        {
        }

        public ParameterTypeDescription(object instanceValue) : base(instanceValue)
        {
        }
    }
}
