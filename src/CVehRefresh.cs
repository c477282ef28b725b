/*
 * Holds a time increment, a distance increment and a criterion code from 0 to 4, and exposes them
 * for editing in a property grid. CVehRefreshPos translates the criterion to and from two bit
 * fields owned by the caller: SetCrit reads the fields and UpdateCrit writes them back. For codes
 * 0 to 4 the two methods round-trip. CVehRefreshCritConverter shows the criterion as one of five
 * localized strings whose array index equals the code. CVehRefreshPosConverter makes the whole
 * object expandable in the grid with an empty summary line.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using DSDLibCLR;

namespace PCCrashNet
{
public class CVehRefreshCritConverter : TypeConverter
{
   public CVehRefreshCritConverter()
   {
     m_iCnt=5;
     // The array index is the criterion code stored in CVehRefreshPos.m_iCriterion, so the order
     // of the five entries must match SetCrit and UpdateCrit.
     m_strArr=new String [m_iCnt];
     m_strArr[0]=LangDllWrapper.NetReplaceLanguage("ID_2414 nur aktuelle Position");
     m_strArr[1]=LangDllWrapper.NetReplaceLanguage("ID_2415 erste/letzte Position");
     m_strArr[2]=LangDllWrapper.NetReplaceLanguage("ID_2416 Zeitinkrement");
     m_strArr[3]=LangDllWrapper.NetReplaceLanguage("ID_2417 Weginkrement");
     m_strArr[4]=LangDllWrapper.NetReplaceLanguage("ID_2418 jeder Schritt");
   }

   /// <summary>
   /// Returning true makes the grid offer m_strArr as a drop-down list for the criterion.
   /// </summary>
   public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
   {
      return true;
   }

   protected String[] m_strArr;
   protected int m_iCnt;


	/// Ist der erforderliche Umwandlungstyp vorhanden?
   public override bool CanConvertTo(ITypeDescriptorContext context,
      Type destinationType)
   {
      if(destinationType == typeof(int))
      {
	      return true;
      }
      else
      {
         // Delegating to CanConvertFrom means string is also accepted as a target type.
         return this.CanConvertFrom(context, destinationType); 
      }
   }
	
	/// Ist der Ursprungstyp ein String?
   public override bool CanConvertFrom(ITypeDescriptorContext context,  	Type sourceType)
   {
      if (sourceType == typeof(string))
      {
	      return true;
      }
      else 
      {   
         return base.CanConvertFrom(context, sourceType);
      }
   }
	
		// Umwandeln des Werts in den String
   public override Object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value,	Type destinationType)
   {
      // Only an int going to a string is looked up in the array, so the value must lie between 0
      // and m_iCnt-1. Any other pair of value and target type is returned unchanged.
      if (destinationType == typeof(string) && value.GetType()==typeof(int))
      {               
         return m_strArr[(int)value];
      }
      else
      {
    	   return value;
      }
   }


   /// Umwandeln des PropertyEditor-Strings in die entsprechende Zahl
   public override Object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value)
   {
      int iCrit=0;

      // The match is exact and case-sensitive. If no entry matches, the result stays 0. For
      // example, text equal to m_strArr[3] yields 3.
      for(int i=0; i<m_iCnt; ++i)
      {
         if (m_strArr[i]==value.ToString())
         {
           iCrit=i;
           break;
         }
      }

      return iCrit;
   }

   public Object ConvertFromString(
           ITypeDescriptorContext context, System.Globalization.CultureInfo culture,String text)
   {
		return 0;

   }

   public String ConvertToString(
           ITypeDescriptorContext context, System.Globalization.CultureInfo culture, 
           Object value)
   {
		return "";

   }

   public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
   {
	   // The standard values are the display strings. A selected string comes back as an int
	   // through ConvertFrom.
	   return new StandardValuesCollection(m_strArr);
   }
}  // end of class CVehRefreshCritConverter


public class  CVehRefreshPos 
{
		public double m_dTimeIncr;
		public double m_dDistIncr;
		public int m_iCriterion;

    public CVehRefreshPos()
    {
		m_dTimeIncr   = 0;
		m_dDistIncr   = 0;
		m_iCriterion  = 0;
	}

	/// <summary>
	/// The checks run in order, so a later match overrides an earlier one. For example,
	/// lKindOfRefresh 0x03 with wWhenToSave 0x0005 passes through 1 and 3 and ends at 4. If bit
	/// 0x02 is set, bit 0x01 is clear and none of the low three bits of wWhenToSave are set,
	/// m_iCriterion keeps its previous value.
	/// </summary>
	public void SetCrit(int lKindOfRefresh,ushort wWhenToSave)
	{
	    if((lKindOfRefresh & 0x02)==0 && (lKindOfRefresh & 0x01)==0)
		{
			m_iCriterion = 0;
		}

	    if((lKindOfRefresh & 0x01)==0x01)
		{
			m_iCriterion = 1;
		}

	    if((lKindOfRefresh & 0x02)==0x02 && (wWhenToSave & 0x0002)==0x0002)
		{
			m_iCriterion = 2;
		}

	    if((lKindOfRefresh & 0x02)==0x02 && (wWhenToSave & 0x0004)==0x0004)
		{
			m_iCriterion = 3;
		}

	    if((lKindOfRefresh & 0x02)==0x02 && (wWhenToSave & 0x0001)==0x0001)
		{
			m_iCriterion = 4;
		}
	}

	public void UpdateCrit(ref int lKindOfRefresh,ref ushort wWhenToSave)
	{
		// Clears both mode bits and keeps every other bit. Criterion 0, or any code without a
		// case, leaves both bits clear and wWhenToSave untouched.
		lKindOfRefresh &= ~(0x0001 + 0x0002);

		switch(m_iCriterion)
		{
			case 1:
				lKindOfRefresh |= 0x0001;
			break;

			case 2:
				lKindOfRefresh |= 0x0002;
				// Only the low three bits are replaced. For example, 0x00F1 with criterion 3
				// becomes 0x00F4.
				wWhenToSave = (ushort)(wWhenToSave & ~0x0007);
				wWhenToSave |= 0x0002;
			break;
			
			case 3:
				lKindOfRefresh |= 0x0002;
				wWhenToSave = (ushort)(wWhenToSave & ~0x0007);
				wWhenToSave |= 0x0004;
			break;

			case 4:
				lKindOfRefresh |= 0x0002;
				wWhenToSave = (ushort)(wWhenToSave & ~0x0007);
				wWhenToSave |= 0x0001;
			break;
		}

    }

      /// <summary>
      /// The grid edits this value through the named converter and localized label, and the value
      /// is stored directly in m_dTimeIncr.
      /// </summary>
      [TypeConverter(typeof(CTimeValueConverter))]
	  [LocalizedDescription("")]
      [LocalizedDisplayName("ID_94 Zeitinkrement")]
      public double dTimeIncr
      {
        get
        {
           return this.m_dTimeIncr;
        }
        set
        {
           this.m_dTimeIncr = value;
        }
      }


      [TypeConverter(typeof(CDistValueConverter))]
      [LocalizedDisplayName("ID_95 Weginkrement")]
	  [LocalizedDescription("")]

      public double dDistIncr
      {
        get
        {
           return this.m_dDistIncr;
        }
        set
        {
           this.m_dDistIncr = value;
        }
      }

      /// <summary>
      /// Edited through CVehRefreshCritConverter, so the grid shows a string but this property
      /// stores the int code.
      /// </summary>
      [LocalizedDisplayName("ID_100 Kriterium")]
      [LocalizedDescription("")]
      [TypeConverter(typeof(CVehRefreshCritConverter))]
      public int iCrit
      {
        get
        {
           return this.m_iCriterion;
        }
        set
        {
           this.m_iCriterion = value;
        }
      }

} // CVehRefreshPos



  /// <summary>
  /// As an ExpandableObjectConverter, it lets the grid expand a CVehRefreshPos value into its three
  /// properties.
  /// </summary>
  public class  CVehRefreshPosConverter : ExpandableObjectConverter 
  {

    // converts when the destination is a CVehRefreshPos
    public override bool CanConvertTo(ITypeDescriptorContext context, 
        Type destinationType) 
    {
      if (destinationType == typeof(CVehRefreshPos)) 
      {
        return true;
      }

      return base.CanConvertTo(context, destinationType);
    }

    // converts a CVehRefreshPos to an empty string
    public override object ConvertTo(ITypeDescriptorContext context, 
        System.Globalization.CultureInfo culture, object value, Type destinationType) 
    {
      if ((destinationType == typeof(string)) && (value.GetType() == typeof(CVehRefreshPos))) 
      {
        // An empty summary leaves the collapsed grid row blank, so the values are seen only in the
        // expanded sub-properties.
        return "";
      }

      return base.ConvertTo(context, culture, value, destinationType);
    } // ConvertTo
  }// class CVehRefreshPosConverter 


} // end of namespace PCCrashNet
