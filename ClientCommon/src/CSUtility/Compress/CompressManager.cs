namespace CSUtility.Compress
{
    /// <summary>
    /// The game's packed files: LZMA with the 7zip context's header.
    /// </summary>
    public static class CompressManager
    {
        public static void CompressFile(string inputAbsFile, string outAbsFileName)
        {
            SevZip.CompressContext_7zip.CompressFile(inputAbsFile, outAbsFileName);
        }

        public static void UnCompressFile(string inputAbsFile, string outAbsFileName)
        {
            SevZip.CompressContext_7zip.UnCompressFile(inputAbsFile, outAbsFileName);
        }
    }
}
