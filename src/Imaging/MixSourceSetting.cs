/*
 * Holds an inversion flag and a ratio for one mix source, and Clone copies both values into a new
 * instance.
 */
using System;

namespace Rendario.Applications.SAL.Imaging
{
    [Serializable]
    public class MixSourceSetting : ICloneable
    {
        public MixSourceSetting()
        {
        }

        public bool Inversion { get; set; }

        public double Ratio { get; set; }

        public object Clone()
        {
            // Clone returns object, as ICloneable requires, so callers must cast the copy back.
            return new MixSourceSetting { Inversion = Inversion, Ratio = Ratio };
        }
    }
}
