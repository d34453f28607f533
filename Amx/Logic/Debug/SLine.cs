/*
 * Holds a debug line symbol: a line number found at an offset, plus an ordinal.
 */
using Amx.Core;

namespace Amx.Logic.Debug
{
    /// <summary>
    /// Represents debug line symbol
    /// </summary>
    public class SLine : ASymbol
    {
        private ValInt number;
        private ValInt ordinal;

        public SLine(int offset, ValInt ordinal, ValInt number)
        {
            this.number = number;
            this.offset = offset;
            this.ordinal = ordinal;
        }

        public SLine(int offset, ValInt number)
        {
            this.number = number;
            this.offset = offset;
            // Without an ordinal argument the ordinal defaults to zero, the same as the text
            // constructor of SFile.
            this.ordinal = (ValInt)0;
        }

        public ValInt Ordinal { get { return ordinal; } }
        public ValInt Number { get { return number; } }
    }
}
