using System;

namespace Amx.Core
{
    /// <summary>
    /// Represents a cell value
    /// </summary>
    public struct ValInt
    {
        private Int32 _value;

        /// <summary>
        /// makes a cell value from an int
        /// </summary>
        public static explicit operator ValInt(Int32 value)
        {
            ValInt cell;
            cell._value = value;
            return cell;
        }

        /// <summary>
        /// reads the int that the cell holds
        /// </summary>
        public static explicit operator Int32(ValInt cell)
        {
            return cell._value;
        }
    }
}
