/*
 * Compresses a file to a raw LZMA stream and expands it again. CompressFile writes a header first:
 * the five encoder property bytes, then the uncompressed length as eight little-endian bytes. The
 * compressed data follows the header. UnCompressFile reads the header in the same order to set up
 * the decoder and learn how many bytes to produce, so both sides must keep this layout.
 */
using System;
using System.Text;
using System.IO;
using SevenZip;

namespace CSUtility.Compress.SevZip
{
	internal class DataErrorException : ApplicationException
	{
		public DataErrorException() : base("Data Error") { }
	}
	internal class InvalidParamException : ApplicationException
	{
		public InvalidParamException() : base("Invalid Parameter") { }
	}

    internal class CompressContext_7zip
    {
        public static void CompressFile(string inputAbsFile, string outAbsFileName)
        {
			CoderPropID[] propIDs =
				{
					CoderPropID.DictionarySize,
					CoderPropID.PosStateBits,
					CoderPropID.LitContextBits,
					CoderPropID.LitPosBits,
					CoderPropID.Algorithm,
					CoderPropID.NumFastBytes,
					CoderPropID.MatchFinder,
					CoderPropID.EndMarker
				};

			// 压缩参数
			Int32 dictionary = 1 << 23;
			Int32 posStateBits = 2;
			Int32 litContextBits = 3; // for normal files
			Int32 litPosBits = 0;
			Int32 algorithm = 2;
			Int32 numFastBytes = 128;
			string mf = "bt4";
			// The end marker is off, so the decoder depends on the stored length to know where
			// output ends.
			bool eos = false;

			object[] properties =
				{
					(Int32)(dictionary),
					(Int32)(posStateBits),
					(Int32)(litContextBits),
					(Int32)(litPosBits),
					(Int32)(algorithm),
					(Int32)(numFastBytes),
					mf,
					eos
				};

			using (FileStream inStream = new FileStream(inputAbsFile, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				using (FileStream outStream = new FileStream(outAbsFileName, FileMode.Create, FileAccess.Write, FileShare.Read))
				{
					SevenZip.Compression.LZMA.Encoder encoder = new SevenZip.Compression.LZMA.Encoder();
					encoder.SetCoderProperties(propIDs, properties);
					encoder.WriteCoderProperties(outStream);
					// The length is stored low byte first: a 300-byte file, 0x12C, writes 2C 01
					// followed by six zero bytes.
					long fileSize = inStream.Length;
					for (int i = 0; i < 8; i++)
						outStream.WriteByte((Byte)(fileSize >> (8 * i)));
					// Passing -1 for both sizes lets the encoder read until the input stream ends.
					encoder.Code(inStream, outStream, -1, -1, null);
				}
			}
		}
		public static void UnCompressFile(string inputAbsFile, string outAbsFileName)
        {
			using (FileStream inStream = new FileStream(inputAbsFile, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				using (FileStream outStream = new FileStream(outAbsFileName, FileMode.Create, FileAccess.Write, FileShare.Read))
				{
					Byte[] properties = new Byte[5];
					// These are the five bytes WriteCoderProperties put first; fewer means the
					// input is too short to be in this format.
					if (inStream.Read(properties, 0, 5) != 5)
						throw (new Exception("input .lzma is too short"));
					SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
					decoder.SetDecoderProperties(properties);

					long outSize = 0;
					for (int i = 0; i < 8; i++)
					{
						int v = inStream.ReadByte();
						if (v < 0)
							throw (new Exception("Can't Read 1"));
						outSize |= ((Int64)(Byte)v) << (8 * i);
					}
					// Everything after the 13-byte header is taken as compressed input.
					long compressedSize = inStream.Length - inStream.Position;

					decoder.Code(inStream, outStream, compressedSize, outSize, null);			
				}
			}
		}
    }
}
