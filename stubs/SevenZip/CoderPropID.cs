/*
 * Stand-in for the LZMA SDK's SevenZip namespace (the coder property ids); the codec itself is
 * SharpCompress's (see Compression/LZMA/Encoder.cs).
 */
namespace SevenZip
{
    public enum CoderPropID
    {
        DefaultProp = 0,
        DictionarySize,
        UsedMemorySize,
        Order,
        BlockSize,
        PosStateBits,
        LitContextBits,
        LitPosBits,
        NumFastBytes,
        MatchFinder,
        MatchFinderCycles,
        NumPasses,
        Algorithm,
        NumThreads,
        EndMarker,
    }
}
