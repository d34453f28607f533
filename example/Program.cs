/*
 * Builds a file symbol and a line symbol from the first two arguments and prints the name, the
 * line number and whether they share an ordinal. It then prints each later argument, read as an
 * opcode name, with the groups it falls in. Last it counts what an AmxFile yields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Amx.Core;
using Amx.Logic.Debug;
using Amx.Ops;
using Files.Amx;

namespace Example
{
    /// <summary>
    /// Shows the library at work: FILENAME LINE OPCODE...
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A debug file name is stored as ASCII bytes, zero-terminated and zero-padded to
            // whole 4-byte cells.
            byte[] name = new byte[(args[0].Length / 4 + 1) * 4];
            // The buffer size always leaves at least one zero byte after the text. A 6-character
            // name gets (6/4+1)*4 = 8 bytes, and an 8-character name gets 12. Bytes not written
            // stay zero from allocation.
            Encoding.ASCII.GetBytes(args[0], 0, args[0].Length, name, 0);
            SFile file = new SFile(0, (ValInt)1, name);
            SLine line = new SLine(0, (ValInt)1, (ValInt)Int32.Parse(args[1]));
            Console.WriteLine("file: " + file.Information);
            Console.WriteLine("line: " + (int)line.Number);
            // Both symbols were built with ordinal 1, so this prints True.
            Console.WriteLine("line in file: " + ((int)line.Ordinal == (int)file.Ordinal));

            for (int i = 2; i < args.Length; i++)
            {
                // Enum.Parse matches case-sensitively and throws on a name OPCODES lacks.
                Op op = new Op((OPCODES)Enum.Parse(typeof(OPCODES), args[i]));
                // The groups can overlap, so one opcode may list several, and an opcode in none
                // prints nothing after the colon.
                List<string> groups = new List<string>();
                if (OpHelper.isDebugOp(op)) groups.Add("debug");
                if (OpHelper.isCompareToConstOp(op)) groups.Add("compare to const");
                if (OpHelper.isCompareOp(op)) groups.Add("compare");
                if (OpHelper.isUnconditionalJump(op)) groups.Add("unconditional jump");
                if (OpHelper.isConditionalJump(op)) groups.Add("conditional jump");
                if (OpHelper.isLogicWithAltOp(op)) groups.Add("logic with ALT");
                if (OpHelper.isCallOp(op)) groups.Add("call");
                if (OpHelper.isCallPriOp(op)) groups.Add("call through PRI");
                if (OpHelper.isReturnOp(op)) groups.Add("return");
                Console.WriteLine(args[i] + ": " + String.Join(", ", groups));
            }

            int items = 0;
            // The tests expect a single item: the file itself.
            foreach (object o in new AmxFile())
            {
                items++;
            }
            Console.WriteLine("AmxFile items: " + items);
        }
    }
}
