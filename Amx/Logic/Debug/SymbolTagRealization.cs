using System;

namespace Amx.Logic.Debug
{
    /// <summary>
    /// Represents a debug symbol tag
    /// </summary>
    public class SymbolTagRealization
    {
        private int _value;
        private string _name;

        /// <summary>
        /// The name comes first in the body, but the argument order is value, then name.
        /// </summary>
        public SymbolTagRealization(int value, string name)
        {
            _name = name;
            _value = value;
        }

        /// <summary>
        /// symbol ident value
        /// </summary>
        public Int32 Value
        {
            // Tags are identified by this number; the name only labels it.
            get
            {
                return _value;
            }
        }
        /// <summary>
        /// symbol ident name
        /// </summary>
        public String Name
        {
            get
            {
                return _name;
            }
        }
    }
}
