/*
 * Data holders for command-line switch parsing: the result of matching one switch, a switch's
 * identifier and whether it takes trailing strings, and a set of allowed sub-characters.
 */
namespace SevenZip.CommandLineParser
{
	using System.Collections;

	class SwitchResult
	{
		public bool ThereIs;
		public bool WithMinus;
		public ArrayList PostStrings = new ArrayList();
		public int PostCharIndex;
		public SwitchResult()
		{
			ThereIs = false;
		}
	};

	class CommandForm
	{
		public string IDString = "";
		public bool PostStringMode;
		public CommandForm(string idString, bool postStringMode)
		{
			IDString = idString;
			PostStringMode = postStringMode;
		}
	}

	class CommandSubCharsSet
	{
		public string Chars = "";
		public bool EmptyAllowed;
	}
}
