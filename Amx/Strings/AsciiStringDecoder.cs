using System;
using System.Text;

namespace Amx.Strings
{
    /// <summary>
    /// Decodes an ASCII string stored zero-terminated and zero-padded to whole cells
    /// </summary>
    public class AsciiStringDecoder
    {
        /// <summary>
        /// cellSize is the cell size in bytes; the padding to it is zero bytes, so the text
        /// ends at the first zero byte whatever the cell size.
        /// </summary>
        public AsciiStringDecoder(int cellSize)
        {
        }

        /// <summary>
        /// the characters before the first zero byte in the range, or the whole range where
        /// it has none
        /// </summary>
        public String GetString(byte[] bytes, int index, int count)
        {
            int end = Array.IndexOf(bytes, (byte)0, index, count);
            if (end < 0) end = index + count;
            return Encoding.ASCII.GetString(bytes, index, end - index);
        }
    }
}
