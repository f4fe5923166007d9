using System;
using System.Linq;

namespace Rendario.Applications.SAL.Remote
{
    // Responses don't have modifiers - apparently .NET can't get the modifiers from the method dynamically, only from the parameter - but not out/ref -- so it has been established that out/ref parameters should be in the response.
    public class RefParameterResponseDescription : TypeDescription
    {
        public string RefOutParameterName { get; set; }

        public RefParameterResponseDescription() : base(){}

        public RefParameterResponseDescription(Type aType, object instanceValue) : base(aType, instanceValue) 
        {
        }
    }
}
