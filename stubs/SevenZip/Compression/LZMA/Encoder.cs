/*
 * Stand-in for the LZMA SDK's SevenZip.Compression.LZMA encoder and decoder: they hand on to
 * SharpCompress's LZMA coder. The encoder takes the dictionary size, fast bytes and end marker
 * from the properties (SharpCompress's own literal and position bits are the SDK's defaults).
 */
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public class Encoder
    {
        int mDictionary = 1 << 23;
        int mNumFastBytes = 32;
        bool mEndMarker;

        public void SetCoderProperties(CoderPropID[] propIDs, object[] properties)
        {
            for (int i = 0; i < propIDs.Length; i++)
            {
                switch (propIDs[i])
                {
                    case CoderPropID.DictionarySize:
                        mDictionary = (int)properties[i];
                        break;
                    case CoderPropID.NumFastBytes:
                        mNumFastBytes = (int)properties[i];
                        break;
                    case CoderPropID.EndMarker:
                        mEndMarker = (bool)properties[i];
                        break;
                }
            }
        }

        LzmaStream NewStream(Stream outStream)
        {
            return new LzmaStream(new LzmaEncoderProperties(mEndMarker, mDictionary, mNumFastBytes), false, outStream);
        }

        /// <summary>
        /// The five property bytes the decoder needs.
        /// </summary>
        public void WriteCoderProperties(Stream outStream)
        {
            var props = NewStream(new MemoryStream()).Properties;
            outStream.Write(props, 0, props.Length);
        }

        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            var buffer = new MemoryStream();
            using (var lzma = NewStream(buffer))
                inStream.CopyTo(lzma);
            var data = buffer.ToArray();
            outStream.Write(data, 0, data.Length);
        }
    }
}
