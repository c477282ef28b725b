using System;
using System.Windows.Forms;

using DSDLibCLR;

namespace PCCrashNet
{
	/// <summary>
	/// Helpers shared by the program's windows.
	/// </summary>
	public static class Module1
	{
		/// <summary>
		/// Replaces the text of the window behind hWnd and of every control inside it, at any
		/// depth, by its text in the current language.
		/// </summary>
		public static void NetSetupWindowTexts(int hWnd)
		{
			SetupTexts(Control.FromHandle((IntPtr)hWnd));
		}

		private static void SetupTexts(Control ctrl)
		{
			ctrl.Text = LangDllWrapper.NetReplaceLanguage(ctrl.Text);
			foreach (Control child in ctrl.Controls)
			{
				SetupTexts(child);
			}
		}
	}
}
