using Amx.Core;

namespace Amx.Ops
{
    /// <summary>
    /// Helpers for classifying AMX opcodes
    /// </summary>
    public static class OpHelper
    {
        /// <summary>
        /// determines if opcode is debug-specific
        /// </summary>
        /// <returns>true, if it's debug instruction</returns>
        public static bool isDebugOp(Op opcode)
        {
            // These opcodes carry debug metadata or checks rather than program logic, so a tracer
            // can step over them.
            if (opcode.Code != OPCODES.OP_FILE &&
                opcode.Code != OPCODES.OP_LINE &&
                opcode.Code != OPCODES.OP_SYMBOL &&
                opcode.Code != OPCODES.OP_SRANGE &&
                opcode.Code != OPCODES.OP_SYMTAG &&
                opcode.Code != OPCODES.OP_BREAK &&
                opcode.Code != OPCODES.OP_BOUNDS) return false;
            return true;
        }

        /// <summary>
        /// determines if opcode compares PRI to const
        /// </summary>
        /// <returns>true, if it's comparison with const</returns>
        public static bool isCompareToConstOp(Op opcode)
        {
            // Only the two equality-with-constant forms count here; they are also counted by
            // isCompareOp.
            if (opcode.Code != OPCODES.OP_EQ_C_ALT &&
                opcode.Code != OPCODES.OP_EQ_C_PRI) return false;
            return true;
        }

        /// <summary>
        /// determines if opcode is a comparison
        /// </summary>
        /// <returns>true, if it's comparison</returns>
        public static bool isCompareOp(Op opcode)
        {
            // Signed and unsigned forms are both listed, and the constant forms come from
            // isCompareToConstOp, so changing that method changes this one too.
            if (opcode.Code != OPCODES.OP_EQ &&
                opcode.Code != OPCODES.OP_NEQ &&
                opcode.Code != OPCODES.OP_LESS &&
                opcode.Code != OPCODES.OP_LEQ &&
                opcode.Code != OPCODES.OP_GRTR &&
                opcode.Code != OPCODES.OP_GEQ &&
                opcode.Code != OPCODES.OP_SLESS &&
                opcode.Code != OPCODES.OP_SLEQ &&
                opcode.Code != OPCODES.OP_SGRTR &&
                opcode.Code != OPCODES.OP_SGEQ &&
                !isCompareToConstOp(opcode)) return false;
            return true;
        }

        /// <summary>
        /// determines if opcode jumps unconditionally
        /// </summary>
        /// <returns>true, if it's unconditional jump</returns>
        public static bool isUnconditionalJump(Op opcode)
        {
            // OP_JUMP_PRI takes its target from PRI, so the destination of this group cannot
            // always be read from the operand.
            if (opcode.Code != OPCODES.OP_JUMP &&
                opcode.Code != OPCODES.OP_JREL &&
                opcode.Code != OPCODES.OP_JUMP_PRI) return false;
            return true;
        }

        /// <summary>
        /// determines if opcode jumps conditionally
        /// </summary>
        /// <returns>true, if it's conditional jump</returns>
        public static bool isConditionalJump(Op opcode)
        {
            // Every opcode here may fall through to the next instruction as well as branch, so
            // both successors need tracing.
            if (opcode.Code != OPCODES.OP_JZER &&
                opcode.Code != OPCODES.OP_JNZ &&
                opcode.Code != OPCODES.OP_JEQ &&
                opcode.Code != OPCODES.OP_JNEQ &&
                opcode.Code != OPCODES.OP_JLESS &&
                opcode.Code != OPCODES.OP_JLEQ &&
                opcode.Code != OPCODES.OP_JGRTR &&
                opcode.Code != OPCODES.OP_JGEQ &&
                opcode.Code != OPCODES.OP_JSLESS &&
                opcode.Code != OPCODES.OP_JSLEQ &&
                opcode.Code != OPCODES.OP_JSGRTR &&
                opcode.Code != OPCODES.OP_JSGEQ)
                return false;
            return true;
        }

        /// <summary>
        /// determines if opcode modifies PRI by ALT
        /// </summary>
        /// <returns>true, if it's modification</returns>
        public static bool isLogicWithAltOp(Op opcode)
        {
            // Both operand orders are listed, such as SUB and SUB_ALT or SDIV and SDIV_ALT. The
            // constant shift SHL_C_ALT is included, while comparisons are left to isCompareOp.
            if (opcode.Code != OPCODES.OP_SHL &&
                opcode.Code != OPCODES.OP_SHR &&
                opcode.Code != OPCODES.OP_SSHR &&
                opcode.Code != OPCODES.OP_SHL_C_ALT &&
                opcode.Code != OPCODES.OP_SMUL &&
                opcode.Code != OPCODES.OP_SDIV &&
                opcode.Code != OPCODES.OP_SDIV_ALT &&
                opcode.Code != OPCODES.OP_UMUL &&
                opcode.Code != OPCODES.OP_UDIV &&
                opcode.Code != OPCODES.OP_UDIV_ALT &&
                opcode.Code != OPCODES.OP_ADD &&
                opcode.Code != OPCODES.OP_SUB &&
                opcode.Code != OPCODES.OP_SUB_ALT &&
                opcode.Code != OPCODES.OP_AND &&
                opcode.Code != OPCODES.OP_OR &&
                opcode.Code != OPCODES.OP_XOR)
                return false;
            return true;
        }

        /// <summary>
        /// determines if opcode calls script function
        /// </summary>
        /// <returns>true, if it's call</returns>
        public static bool isCallOp(Op opcode)
        {
            // System requests and script calls are grouped here because each has a fixed target in
            // its operand.
            if (opcode.Code != OPCODES.OP_SYSREQ_C &&
                opcode.Code != OPCODES.OP_CALL &&
                opcode.Code != OPCODES.OP_SYSREQ_D)
                return false;
            return true;
        }

        /// <summary>
        /// determines if opcode calls PRI address on host
        /// </summary>
        /// <returns>true, if it's call</returns>
        public static bool isCallPriOp(Op opcode)
        {
            // The target is in PRI, so it is known only at run time.
            if (opcode.Code != OPCODES.OP_SYSREQ_PRI &&
                opcode.Code != OPCODES.OP_CALL_PRI)
                return false;
            return true;
        }

        /// <summary>
        /// determines if opcode returns from script function
        /// </summary>
        /// <returns>true, if it's return</returns>
        public static bool isReturnOp(Op opcode)
        {
            // Both return forms end the current function, so a call-depth count should drop by one
            // on either.
            if (opcode.Code != OPCODES.OP_RET &&
                opcode.Code != OPCODES.OP_RETN)
                return false;
            return true;
        }
    }
}
