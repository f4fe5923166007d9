/*
 * Holds a read-only minimum and maximum of any type; ToString prints them as, for example, "Min:0
 * Max:10".
 */
using System;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public struct Limits<T>
    {
        private readonly T min;
        private readonly T max;

        /// <summary>
        /// Stores both bounds as given, without comparing or ordering them.
        /// </summary>
        public Limits(T min, T max)
        {
            this.min = min;
            this.max = max;
        }

        public T Min
        {
            get { return this.min; }
        }

        public T Max
        {
            get { return this.max; }
        }

        public override string ToString()
        {
            return string.Format("Min:{0} Max:{1}", min, max);
        }
    }
}
