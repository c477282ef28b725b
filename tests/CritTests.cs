/*
 * Tests how CVehRefreshPos turns its iCrit index into the two refresh words and back, and how the
 * grid's converter shows and parses that index. UpdateCrit writes the bits for an index, SetCrit
 * reads an index from them, and the round trip must give the same index back for all five choices.
 */
using System.ComponentModel;

using PCCrashNet;
using Xunit;

namespace PCCrashNetTests
{
	public class CritTests
	{
		[Fact]
		public void UpdateCritThenSetCritGivesBackEachIndex()
		{
			for (int i = 0; i < 5; i++)
			{
				// Other bits are set too, so the masks below show that only the low two bits of
				// lKindOfRefresh and the low three of wWhenToSave change.
				int lKindOfRefresh = 0x0103;
				ushort wWhenToSave = 0x0017;
				new CVehRefreshPos { iCrit = i }.UpdateCrit(ref lKindOfRefresh, ref wWhenToSave);
				Assert.Equal(0x0100, lKindOfRefresh & ~0x0003);
				Assert.Equal(0x0010, wWhenToSave & ~0x0007);

				// Starting from 4 - i means SetCrit must overwrite iCrit, except at i = 2.
				CVehRefreshPos pos = new CVehRefreshPos { iCrit = 4 - i };
				pos.SetCrit(lKindOfRefresh, wWhenToSave);
				Assert.Equal(i, pos.iCrit);
			}
		}

		/// <summary>
		/// These rows match more than one index, and the later check wins: for example, 0x03 with
		/// 0x0007 gives 4.
		/// </summary>
		[Theory]
		[InlineData(0x03, 0x0007, 4)]
		[InlineData(0x02, 0x0006, 3)]
		[InlineData(0x03, 0x0000, 1)]
		public void SetCritLetsTheLaterCheckWin(int lKindOfRefresh, ushort wWhenToSave, int iExpected)
		{
			CVehRefreshPos pos = new CVehRefreshPos();
			pos.SetCrit(lKindOfRefresh, wWhenToSave);
			Assert.Equal(iExpected, pos.iCrit);
		}

		[Fact]
		public void PickerShowsEachIndexAndReadsItBack()
		{
			string[] texts = { "nur aktuelle Position", "erste/letzte Position", "Zeitinkrement", "Weginkrement", "jeder Schritt" };
			TypeConverter conv = TypeDescriptor.GetProperties(new CVehRefreshPos())["iCrit"].Converter;
			for (int i = 0; i < 5; i++)
			{
				Assert.Equal(texts[i], conv.ConvertToString(i));
				Assert.Equal(i, conv.ConvertFromString(texts[i]));
			}
			// Text that is not in the list reads back as index 0.
			Assert.Equal(0, conv.ConvertFromString("unbekannt"));
			Assert.True(TypeDescriptor.GetProperties(new CAppSettings())["VRefrPos"].Converter.CanConvertTo(typeof(string)));
		}
	}
}
