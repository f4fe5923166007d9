/*
 * Models a wafer by shape and size and can parse both from free text. IsWaferShape and IsWaferSize
 * return either a CorrectWaferQuery, which keeps the wafer for further checks, or a
 * WrongWaferQuery, which fails every later check. So wafer.IsWaferShape(s).IsWaferSize(n) holds
 * only when both match. Equality and hashing use shape and size together.
 */
using System;

namespace Rendario.Applications.SAL
{
    public class SiliconWaferType
    {
       
        public WaferShape WaferShape { get; set; }

        public int WaferSize { get; set; }

        public SiliconWaferType(WaferShape shape, int size)
        {
            
            WaferShape = shape;
            this.WaferSize = size;
        }

        /// <summary>
        /// WaferSize is left at 0 here.
        /// </summary>
        public SiliconWaferType()
        {
            WaferShape = WaferShape.Unknown;
        }

        /// <summary>
        /// Later checks override earlier ones, so "full half" yields Semi and text containing both
        /// "300" and "150" yields 150. Text with no recognised size keeps WaferSize at 0.
        /// </summary>
        public SiliconWaferType(string str)
        {
            WaferShape = WaferShape.Unknown;
            // Lowercasing makes the matching case-insensitive, so "Quarter 200" gives Quarter and
            // 200.
            str = str.ToLower();
            if (str.Contains("full")) WaferShape = WaferShape.Full;
            if (str.Contains("half") || str.Contains("semi")) WaferShape = WaferShape.Semi;
            if (str.Contains("quarter")) WaferShape = WaferShape.Quarter;
            if (str.Contains("300")) WaferSize = 300;
            if (str.Contains("450")) WaferSize = 450;
            if (str.Contains("200")) WaferSize = 200;
            if (str.Contains("150")) WaferSize = 150;

        }

       public IWaferTypeQueryResult IsWaferShape(WaferShape shape)
        {
            if (shape == WaferShape)
                return new CorrectWaferQuery(this);
            return new WrongWaferQuery();
        }

        public IWaferTypeQueryResult IsWaferSize(int size)
        {
            if (size == WaferSize)
                return new CorrectWaferQuery(this);
            return new WrongWaferQuery();
        }



        public override string ToString()
        {
            // An Unknown shape prints "Unknown" whatever the size. Otherwise a Full wafer of 300
            // prints "Full-300mm".
            if (this.WaferShape == WaferShape.Unknown)
                return "Unknown";
            var size = WaferSize.ToString() + "mm";
            return this.WaferShape.ToString() + "-" + size;
        }


        protected bool Equals(SiliconWaferType other)
        {
            return WaferShape == other.WaferShape && WaferSize == other.WaferSize;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((SiliconWaferType)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying the shape by 397 before the XOR with the size spreads the shapes
                // apart. The unchecked block lets the product wrap instead of throwing.
                return ((int)WaferShape * 397) ^ WaferSize;
            }
        }

        public static bool operator ==(SiliconWaferType left, SiliconWaferType right)
        {
            // The static object.Equals returns true for two nulls and false for exactly one null
            // before it calls the override.
            return Equals(left, right);
        }

        public static bool operator !=(SiliconWaferType left, SiliconWaferType right)
        {
            return !Equals(left, right);
        }
    }

    public class CorrectWaferQuery : IWaferTypeQueryResult
    {
        private SiliconWaferType waferType;

        internal CorrectWaferQuery(SiliconWaferType waferType)
        {
            this.waferType = waferType;
        }

        /// <summary>
        /// Lets a concrete result be tested directly as a condition. Value gives the same answer.
        /// </summary>
        public static implicit operator bool(CorrectWaferQuery correctWaferQuery)
        {
            return true;
        }

        public bool Value => true;

        public IWaferTypeQueryResult IsWaferShape(WaferShape shape)
        {
            if (shape == waferType.WaferShape)
                return new CorrectWaferQuery(waferType);
            return new WrongWaferQuery();
        }

        public IWaferTypeQueryResult IsWaferSize(int size)
        {
            if (size == waferType.WaferSize)
                return new CorrectWaferQuery(waferType);
            return new WrongWaferQuery();
        }
    }

    public class WrongWaferQuery : IWaferTypeQueryResult
    {
        internal WrongWaferQuery() { }

        public static implicit operator bool(WrongWaferQuery wrongWaferQuery)
        {
            return false;
        }

        public bool Value => false;

        /// <summary>
        /// Once any check fails, every further check stays false.
        /// </summary>
        public IWaferTypeQueryResult IsWaferShape(WaferShape shape)
        {
            return new WrongWaferQuery();
        }

        public IWaferTypeQueryResult IsWaferSize(int size)
        {
            return new WrongWaferQuery();
        }

       
    }
}
