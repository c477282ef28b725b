// Stand-in for the language library of the host program (DSDLibCLR), which can't be had here.
// It holds only the program's own language: the text that follows a key.
using System;
using System.Text.RegularExpressions;

namespace DSDLibCLR
{
	/// <summary>
	/// Looks up texts of the form "ID_2300 Grundeinstellungen".
	/// </summary>
	public class LangDllWrapper
	{
		/// <summary>
		/// Gives the text that follows the key. A bare key has no text here and comes back
		/// unchanged, and so does text without a key.
		/// </summary>
		public static String NetReplaceLanguage(String strText)
		{
			Match match = Regex.Match(strText, @"^ID_\d+ (.*)$", RegexOptions.Singleline);
			return match.Success ? match.Groups[1].Value : strText;
		}
	}
}
