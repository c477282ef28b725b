using System;
using System.ComponentModel;

using DSDLibCLR;

namespace PCCrashNet
{
	/// <summary>
	/// Display name of a grid entry, looked up in the language library by its key
	/// ("ID_424 KFZ-Datenbank") or by its number, which stands for the key "ID_" followed by it.
	/// </summary>
	public class LocalizedDisplayNameAttribute : DisplayNameAttribute
	{
		public LocalizedDisplayNameAttribute(String strKey)
			: base(LangDllWrapper.NetReplaceLanguage(strKey))
		{
		}

		public LocalizedDisplayNameAttribute(int iId)
			: this("ID_" + iId)
		{
		}
	}

	/// <summary>
	/// Description of a grid entry, looked up in the language library by its key.
	/// </summary>
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(String strKey)
			: base(LangDllWrapper.NetReplaceLanguage(strKey))
		{
		}
	}

	/// <summary>
	/// Category of a grid entry; CategoryAttribute asks GetLocalizedString for its text.
	/// </summary>
	public class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(String strKey)
			: base(strKey)
		{
		}

		protected override String GetLocalizedString(String strValue)
		{
			return LangDllWrapper.NetReplaceLanguage(strValue);
		}
	}
}
