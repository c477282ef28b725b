using System;
using System.ComponentModel;
using System.Globalization;

namespace PCCrashNet
{
	/// <summary>
	/// Shows a double as a plain number in the culture that the grid passes, and parses it back.
	/// A text that is not a number throws, so the grid refuses it and the old value stays.
	/// </summary>
	public class CDoubleValueConverter : TypeConverter
	{
		/// <summary>
		/// Unit shown after the number, empty for a plain number.
		/// </summary>
		protected String m_strUnit;

		public CDoubleValueConverter()
			: this("")
		{
		}

		protected CDoubleValueConverter(String strUnit)
		{
			m_strUnit = strUnit;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(String) || base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Parses the number with or without the unit.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			String strValue = value as String;
			if (strValue == null)
			{
				return base.ConvertFrom(context, culture, value);
			}

			strValue = strValue.Trim();
			if (m_strUnit.Length > 0 && strValue.EndsWith(m_strUnit))
			{
				strValue = strValue.Substring(0, strValue.Length - m_strUnit.Length);
			}
			return Double.Parse(strValue, NumberStyles.Float, culture);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(String) && value is double)
			{
				String strValue = ((double)value).ToString(culture);
				return m_strUnit.Length > 0 ? strValue + " " + m_strUnit : strValue;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// A distance in metres.
	/// </summary>
	public class CDistValueConverter : CDoubleValueConverter
	{
		public CDistValueConverter()
			: base("m")
		{
		}
	}

	/// <summary>
	/// A time in seconds.
	/// </summary>
	public class CTimeValueConverter : CDoubleValueConverter
	{
		public CTimeValueConverter()
			: base("s")
		{
		}
	}
}
