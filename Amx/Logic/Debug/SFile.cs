/*
 * Holds a debug file symbol: an offset kept in the inherited base field, an ordinal, and the file
 * information as a string, built either from raw bytes or from ready text.
 */
using System;
using Amx.Core;
using Amx.Strings;

namespace Amx.Logic.Debug
{
    /// <summary>
    /// Represents debug file symbol
    /// </summary>
    public class SFile : ASymbol
    {
        private ValInt ordinal;
        private String info;

        public SFile(int offset, ValInt ordinal, byte[] info)
        {
            this.offset = offset;
            this.ordinal = ordinal;
            // With null bytes the information stays null rather than empty.
            if (info != null)
            {
                this.info = new AsciiStringDecoder(4).GetString(info, 0, info.Length);
            }
        }

        public SFile(int offset, String info)
        {
            this.offset = offset;
            // Ordinal is zero when the text is supplied already decoded.
            this.ordinal = (ValInt)0;
            this.info = info;
        }

        public ValInt Ordinal { get { return ordinal; } }
        public string Information { get { return info; } }
    }
}
