/*
 * Presents one AmxFile as a one-item sequence: the first MoveNext yields the file through Current,
 * and later calls return false until Reset clears the flag.
 */
using System;
using System.Collections;

namespace Files.Amx
{
    public class AmxFileEnumerator : IEnumerator
    {
        private AmxFile file;
        private bool seen;
        
        public AmxFileEnumerator(AmxFile file)
        {
            this.file = file;
            Reset();
        }
        public void Reset()
        {
            seen = false;
        }

        public object Current
        {
            get 
            {
                if (seen) { return file; }
                // Current throws before the first MoveNext or after Reset.
                throw new InvalidOperationException();
            }
        }

        public bool MoveNext()
        {
            if (!seen) { seen = true; return seen;}
            return false;
        }
    }
}
