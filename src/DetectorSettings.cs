/*
 * Abstract settings base: each subclass supplies its DetectorType, while Gain and Offset are plain
 * stored doubles with no range check.
 */
using System;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public abstract class DetectorSettings
    {
        private double gain;
        private double offset;

        public abstract DetectorType DetectorType { get; }
        public double Gain { get { return gain; } set { gain = value; } }
        public double Offset { get { return offset; } set { offset = value; } }
    }
}
