/*
 * Checks how the debug symbols keep their constructor values and how a file name is decoded from
 * padded bytes. It also checks how a line and a file are linked by equal ordinals.
 */
using Amx.Core;
using Amx.Logic.Debug;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Debug files, lines, state machines and tags
    /// </summary>
    public class DebugSymbolTests
    {
        [Fact]
        public void FileDecodesPaddedNameAndKeepsOrdinalAndOffset()
        {
            // The array is two 4-byte cells: six text bytes, then two zero padding bytes. Decoding
            // stops at the first zero.
            byte[] name = { 0x6D, 0x61, 0x69, 0x6E, 0x2E, 0x70, 0x00, 0x00 };
            SFile file = new SFile(12, (ValInt)3, name);
            Assert.Equal("main.p", file.Information);
            Assert.Equal(3, (int)file.Ordinal);
            Assert.Equal(12, file.Offset);
        }

        [Fact]
        public void FileNameWithoutZeroTakesWholeRange()
        {
            // With no zero byte, the decoder's search fails and the whole 4-byte range becomes the
            // name.
            byte[] name = { 0x6D, 0x61, 0x69, 0x6E };
            Assert.Equal("main", new SFile(0, (ValInt)1, name).Information);
        }

        [Fact]
        public void FileFromStringHasOrdinalZeroAndNullBytesNoName()
        {
            // A file built from a string gets ordinal 0.
            Assert.Equal(0, (int)new SFile(4, "main.p").Ordinal);
            // Null name bytes give a null name.
            Assert.Null(new SFile(4, (ValInt)1, null).Information);
        }

        [Fact]
        public void LineTiesToFileWithSameOrdinal()
        {
            SFile file = new SFile(0, (ValInt)2, new byte[] { 0x61, 0x00, 0x00, 0x00 });
            // Equal ordinals, 2 here, are what tie this line to the file.
            SLine line = new SLine(8, (ValInt)2, (ValInt)17);
            Assert.Equal((int)file.Ordinal, (int)line.Ordinal);
            Assert.Equal(17, (int)line.Number);
            Assert.Equal(8, line.Offset);
        }

        [Fact]
        public void LineWithoutOrdinalMatchesFileFromString()
        {
            // The two-argument line also gets ordinal 0, so it matches any file built from a
            // string.
            SLine line = new SLine(8, (ValInt)17);
            Assert.Equal((int)new SFile(0, "a.p").Ordinal, (int)line.Ordinal);
            Assert.Equal(0, (int)line.Ordinal);
        }

        [Fact]
        public void StateIsFoundOnItsAutomatonByMachine()
        {
            // The state names machine 5, the same number the automaton was built with, so their
            // Machine values match.
            Automaton machine = new Automaton(5, (ValInt)0x40, "door");
            DebugState state = new DebugState(2, 5, "open");
            SymbolTagRealization tag = new SymbolTagRealization(7, "Float");
            Assert.Equal(machine.Machine, state.Machine);
            Assert.Equal(2, state.State);
            Assert.Equal(0x40, (int)machine.Address);
            Assert.Equal(7, tag.Value);
            Assert.Equal("Float", tag.Name);
        }
    }
}
