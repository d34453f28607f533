/*
 * Checks that enumerating an AmxFile yields the file itself exactly once, and that Reset starts it
 * over.
 */
using System;
using System.Collections;
using Files.Amx;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Enumerating an AMX file
    /// </summary>
    public class AmxFileTests
    {
        [Fact]
        public void ForeachYieldsTheFileOnce()
        {
            AmxFile file = new AmxFile();
            int count = 0;
            foreach (object o in file)
            {
                Assert.Same(file, o);
                count++;
            }
            Assert.Equal(1, count);
        }

        [Fact]
        public void ResetYieldsAgainAndCurrentNeedsMoveNext()
        {
            AmxFile file = new AmxFile();
            IEnumerator e = file.GetEnumerator();
            // Reading Current before the first MoveNext, or again after Reset, must throw.
            Assert.Throws<InvalidOperationException>(() => e.Current);
            Assert.True(e.MoveNext());
            // After the single item, MoveNext reports the end.
            Assert.False(e.MoveNext());
            e.Reset();
            Assert.Throws<InvalidOperationException>(() => e.Current);
            Assert.True(e.MoveNext());
            Assert.Same(file, e.Current);
        }
    }
}
