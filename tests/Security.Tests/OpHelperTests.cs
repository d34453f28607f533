/*
 * Checks the opcode group tests in OpHelper, including that a group accepts its own members and
 * refuses near neighbours.
 */
using Amx.Core;
using Amx.Ops;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Classifying opcodes
    /// </summary>
    public class OpHelperTests
    {
        [Fact]
        public void EachGroupTakesItsMemberAndRefusesAnother()
        {
            // Each pair gives one member and one close non-member.
            Assert.True(OpHelper.isDebugOp(new Op(OPCODES.OP_BOUNDS)));
            Assert.False(OpHelper.isDebugOp(new Op(OPCODES.OP_CALL)));
            Assert.True(OpHelper.isCompareOp(new Op(OPCODES.OP_SGEQ)));
            Assert.False(OpHelper.isCompareOp(new Op(OPCODES.OP_JSGEQ)));
            Assert.True(OpHelper.isUnconditionalJump(new Op(OPCODES.OP_JUMP_PRI)));
            Assert.False(OpHelper.isUnconditionalJump(new Op(OPCODES.OP_JZER)));
            Assert.True(OpHelper.isConditionalJump(new Op(OPCODES.OP_JSGEQ)));
            Assert.False(OpHelper.isConditionalJump(new Op(OPCODES.OP_JUMP)));
            Assert.True(OpHelper.isLogicWithAltOp(new Op(OPCODES.OP_SHL_C_ALT)));
            Assert.False(OpHelper.isLogicWithAltOp(new Op(OPCODES.OP_EQ)));
            Assert.True(OpHelper.isCallOp(new Op(OPCODES.OP_SYSREQ_D)));
            // A call through PRI is not a plain call; it has its own group, checked next.
            Assert.False(OpHelper.isCallOp(new Op(OPCODES.OP_CALL_PRI)));
            // The PRI form of a system request counts as a call through PRI, and the constant form
            // does not.
            Assert.True(OpHelper.isCallPriOp(new Op(OPCODES.OP_SYSREQ_PRI)));
            Assert.False(OpHelper.isCallPriOp(new Op(OPCODES.OP_SYSREQ_C)));
            Assert.True(OpHelper.isReturnOp(new Op(OPCODES.OP_RETN)));
            // Break is not a return, even though it ends a step.
            Assert.False(OpHelper.isReturnOp(new Op(OPCODES.OP_BREAK)));
        }

        [Fact]
        public void BothEqualToConstFormsAreCompares()
        {
            // Groups overlap: both register forms of equal-to-constant are compares, and the ALT
            // form is also a compare to a constant. Plain equality is not.
            Assert.True(OpHelper.isCompareOp(new Op(OPCODES.OP_EQ_C_PRI)));
            Assert.True(OpHelper.isCompareOp(new Op(OPCODES.OP_EQ_C_ALT)));
            Assert.True(OpHelper.isCompareToConstOp(new Op(OPCODES.OP_EQ_C_ALT)));
            Assert.False(OpHelper.isCompareToConstOp(new Op(OPCODES.OP_EQ)));
        }
    }
}
