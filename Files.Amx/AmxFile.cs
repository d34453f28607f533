using System.Collections;

namespace Files.Amx
{
    /// <summary>
    /// Represents one AMX file, enumerated as a collection of one item: the file itself
    /// </summary>
    public class AmxFile : IEnumerable
    {
        public IEnumerator GetEnumerator()
        {
            return new AmxFileEnumerator(this);
        }
    }
}
