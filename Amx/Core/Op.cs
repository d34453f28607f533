namespace Amx.Core
{
    /// <summary>
    /// Represents one AMX instruction
    /// </summary>
    public class Op
    {
        private OPCODES _code;

        public Op(OPCODES code)
        {
            _code = code;
        }

        /// <summary>
        /// the instruction's opcode
        /// </summary>
        public OPCODES Code
        {
            get
            {
                return _code;
            }
        }
    }
}
