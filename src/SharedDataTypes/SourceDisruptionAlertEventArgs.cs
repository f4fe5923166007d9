/*
 * Carries a FIB source disruption type as event data. The constructor sets it, and the public
 * setter lets it be changed afterwards.
 */
using System;

namespace Rendario.Applications.SAL.SharedDataTypes
{
    public class SourceDisruptionAlertEventArgs : EventArgs
    {
        public FibSourceDisruptionType FibSourceDisruptionType { get; set; }
        #region constructor for SourceDisruptionAlertEventArgs
        /// <summary>
        /// Constructor for SourceDisruptionAlertEventArgs 
        /// </summary>
        public SourceDisruptionAlertEventArgs
            (FibSourceDisruptionType fibSourceDisruptionType)
        {
            FibSourceDisruptionType = fibSourceDisruptionType;
        }
        #endregion
    }
}
