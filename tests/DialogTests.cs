/*
 * Opens DefaultSettingsForm modally and checks that its three buttons end it with their own
 * results. Also checks that the window, button and grid texts come out in the current language.
 * Test parallelization is off for the whole assembly, so only one modal dialog runs at a time.
 */
using System.ComponentModel;
using System.Windows.Forms;

using PCCrashNet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCCrashNetTests
{
	public class DialogTests
	{
		private static Control FindControl(Form form, string strName)
		{
			// Searches nested controls too. [0] throws if no control has that name.
			return form.Controls.Find(strName, true)[0];
		}

		[Theory]
		[InlineData("Speichern", DialogResult.OK)]
		[InlineData("Accept", DialogResult.Yes)]
		[InlineData("Abbrechen", DialogResult.Cancel)]
		public void EachButtonEndsTheDialogWithItsResult(string strButton, DialogResult expected)
		{
			using (DefaultSettingsForm form = new DefaultSettingsForm())
			{
				form.propertyGrid1.SelectedObject = new CAppSettings();
				// The click goes in Shown because ShowDialog blocks until the form closes.
				form.Shown += (sender, e) => ((Button)FindControl(form, strButton)).PerformClick();
				Assert.Equal(expected, form.ShowDialog());
			}
		}

		[Fact]
		public void TextsAreLocalized()
		{
			string[] texts = null;
			int[] lefts = null;
			using (DefaultSettingsForm form = new DefaultSettingsForm())
			{
				form.Shown += (sender, e) =>
				{
					texts = new[] { form.Text, FindControl(form, "Speichern").Text, FindControl(form, "Accept").Text, FindControl(form, "Abbrechen").Text };
					lefts = new[] { FindControl(form, "Speichern").Left, FindControl(form, "Accept").Left, FindControl(form, "Abbrechen").Left };
					// Closing here ends the modal loop, so ShowDialog returns and the captured
					// values can be checked.
					form.Close();
				};
				form.ShowDialog();
			}
			Assert.Equal(new[] { "Grundeinstellungen", "Speichern", "Übernehmen", "Abbrechen" }, texts);
			// The buttons must sit from left to right in this order.
			Assert.True(lefts[0] < lefts[1] && lefts[1] < lefts[2]);

			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(new CAppSettings());
			Assert.Equal("KFZ-Datenbank", props["StrDatabase"].DisplayName);
			Assert.Equal("Dateiablage", props["StrDatabase"].Category);
			// A bare key has no text in the language library, so the display name stays "ID_6250".
			Assert.Equal("ID_6250", props["bReibPolys"].DisplayName);
			Assert.Equal("Refresh", props["bReibPolys"].Category);
		}
	}
}
