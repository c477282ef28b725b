using System;
using System.ComponentModel;
using System.Windows.Forms;

using PCCrashNet;

namespace PCCrashNetExample
{
	/// <summary>
	/// Plays the host program's part: shows the default-settings dialog on a CAppSettings, then
	/// prints the result, every setting as the grid shows it, and the refresh flags written back.
	/// Optional arguments: lKindOfRefresh wWhenToSave.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			int lKindOfRefresh = args.Length > 0 ? Int32.Parse(args[0]) : 0;
			ushort wWhenToSave = args.Length > 1 ? UInt16.Parse(args[1]) : (ushort)0;

			CAppSettings settings = new CAppSettings();
			settings.VRefrPos.SetCrit(lKindOfRefresh, wWhenToSave);

			using (DefaultSettingsForm form = new DefaultSettingsForm())
			{
				form.propertyGrid1.SelectedObject = settings;
				Console.WriteLine("DialogResult = " + form.ShowDialog());
			}
			PrintSettings(settings, "");

			settings.VRefrPos.UpdateCrit(ref lKindOfRefresh, ref wWhenToSave);
			Console.WriteLine("lKindOfRefresh = " + lKindOfRefresh + ", wWhenToSave = " + wWhenToSave);
		}

		private static void PrintSettings(object obj, string strPrefix)
		{
			foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(obj))
			{
				object value = prop.GetValue(obj);
				Console.WriteLine(strPrefix + prop.DisplayName + " = " + prop.Converter.ConvertToString(value));
				if (prop.Converter.GetPropertiesSupported())
				{
					PrintSettings(value, strPrefix + prop.DisplayName + ".");
				}
			}
		}
	}
}
