using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

namespace PCCrashNet
{
	/// <summary>
	/// Paints a bool grid entry as a check box, ticked when true. The value itself is still
	/// switched through the grid's True/False list.
	/// </summary>
	public class CheckBoxEditor : UITypeEditor
	{
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			bool bChecked = e.Value is bool && (bool)e.Value;
			ControlPaint.DrawCheckBox(e.Graphics, e.Bounds, bChecked ? ButtonState.Checked : ButtonState.Normal);
		}
	}

	/// <summary>
	/// Picks a file for a path entry through an OpenFileDialog that starts from the current value.
	/// Cancel keeps the old value. It opens the dialog itself, since Mono's FileNameEditor opens none.
	/// </summary>
	public class CFileEditor : UITypeEditor
	{
		protected String m_strFilter;

		protected CFileEditor(String strFilter)
		{
			m_strFilter = strFilter;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			String strPath = value as String;
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = m_strFilter;
				if (!String.IsNullOrEmpty(strPath))
				{
					dlg.InitialDirectory = Path.GetDirectoryName(strPath);
					dlg.FileName = Path.GetFileName(strPath);
				}
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					return dlg.FileName;
				}
			}
			return value;
		}
	}

	/// <summary>
	/// Picks the vehicle database file; no file type is named for it, so all files are offered.
	/// </summary>
	public class DBaseFileEditor : CFileEditor
	{
		public DBaseFileEditor()
			: base("*.*|*.*")
		{
		}
	}

	/// <summary>
	/// Picks a program (*.exe).
	/// </summary>
	public class ExeFileEditor : CFileEditor
	{
		public ExeFileEditor()
			: base("*.exe|*.exe")
		{
		}
	}
}
