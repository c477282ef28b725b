/*
 * Checks CAppSettings through reflection and its type descriptors. Every bool property must set or
 * clear only its own bit, and each path and colour property must keep its own value. The unit
 * converters must show a unit and parse a number with or without it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;

using PCCrashNet;
using Xunit;

namespace PCCrashNetTests
{
	public class SettingsTests
	{
		/// <summary>
		/// Lets the tests read the refresh mask.
		/// </summary>
		private class CMaskSettings : CAppSettings
		{
			/// <summary>
			/// Exposes the protected mask so the tests can read the raw bits.
			/// </summary>
			public int Mask
			{
				get { return m_lKindOfRefresh; }
			}
		}

		private static PropertyInfo[] PropertiesOf(params Type[] types)
		{
			// Takes every public property of CAppSettings whose type is one of those given.
			return typeof(CAppSettings).GetProperties().Where(p => types.Contains(p.PropertyType)).ToArray();
		}

		[Fact]
		public void EachRefreshOptionOwnsItsBit()
		{
			CMaskSettings settings = new CMaskSettings();
			PropertyInfo[] bools = PropertiesOf(typeof(bool));
			for (int i = 0; i < bools.Length; i++)
			{
				// Each flag is flipped twice so that it ends where it started. Reading all the
				// flags after each set shows that no two share a bit.
				for (int iFlip = 0; iFlip < 2; iFlip++)
				{
					bool[] expected = bools.Select(p => (bool)p.GetValue(settings)).ToArray();
					expected[i] = !expected[i];
					bools[i].SetValue(settings, expected[i]);
					Assert.Equal(expected, bools.Select(p => (bool)p.GetValue(settings)));
				}
			}

			// A true b2DCarFilled goes with a zero mask, and false sets bit 29, so this flag is
			// stored inverted.
			Assert.True(settings.b2DCarFilled);
			Assert.Equal(0, settings.Mask);
			settings.b2DCarFilled = false;
			Assert.Equal(1 << 29, settings.Mask);

			settings.bAutoRefresh = true;
			settings.bDetCarShapes = true;
			// Setting these two flags leaves the mask unchanged, so they are not held in it.
			Assert.Equal(1 << 29, settings.Mask);
		}

		[Fact]
		public void EachPathAndColourKeepsItsOwnValue()
		{
			CAppSettings settings = new CAppSettings();
			PropertyInfo[] props = PropertiesOf(typeof(string), typeof(Color));
			// Each index gets a value different from all the others. This works only while there
			// are fewer than 256 properties, since i is the red channel.
			Func<int, object> valueOf = i => props[i].PropertyType == typeof(string) ? (object)("/path" + i) : Color.FromArgb(255, i, 0, 0);
			for (int i = 0; i < props.Length; i++)
			{
				props[i].SetValue(settings, valueOf(i));
			}
			Assert.Equal(Enumerable.Range(0, props.Length).Select(valueOf), props.Select(p => p.GetValue(settings)));
		}

		[Fact]
		public void UnitConvertersShowAndParseTheirUnit()
		{
			CultureInfo inv = CultureInfo.InvariantCulture;
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(new CAppSettings());
			TypeConverter dist = props["dCOGHeight"].Converter;

			Assert.Equal("1.5 m", dist.ConvertToString(null, inv, 1.5));
			Assert.Equal(2.0, dist.ConvertFromString(null, inv, "2 m"));
			// The unit is optional when parsing.
			Assert.Equal(2.0, dist.ConvertFromString(null, inv, "2"));
			Assert.Equal("0.5 s", props["dReactionTime"].Converter.ConvertToString(null, inv, 0.5));
			// dFriction has no unit, so the number is shown bare.
			Assert.Equal("0.5", props["dFriction"].Converter.ConvertToString(null, inv, 0.5));
			// Text that is not a number throws, so the grid refuses it.
			Assert.Throws<FormatException>(() => dist.ConvertFromString(null, inv, "abc"));
		}
	}
}
