namespace Amx.Strings
{
    /// <summary>
    /// Available packed binary data
    /// </summary>
    public enum PackedType : byte
    {
        /// <summary>
        /// The explicit values 0 and 1 keep the underlying byte fixed if members are reordered.
        /// </summary>
        amxLittleEndian = 0,
        smxBigEndian = 1,
    }
}
