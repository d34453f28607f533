namespace Amx.Logic.Debug
{
    /// <summary>
    /// Represents a debug symbol at a code offset
    /// </summary>
    public abstract class ASymbol
    {
        protected int offset;

        /// <summary>
        /// code offset of the symbol
        /// </summary>
        public int Offset
        {
            get
            {
                return offset;
            }
        }
    }
}
