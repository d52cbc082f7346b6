/*
 * Coder setup contracts: set properties from parallel ID and value arrays, write them to a stream,
 * or load decoder properties from bytes.
 */
using System.IO;
using SevenZip;

namespace CSUtility.Compress.SevZip
{
	internal interface ISetCoderProperties
	{
		void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
	}
	
	internal interface IWriteCoderProperties
	{
		void WriteCoderProperties(Stream outStream);
	}
  
	internal interface ISetDecoderProperties
	{
		void SetDecoderProperties(byte[] properties);
	}
}
