// Stand-in for the vehicle colour slot of the host program's native wrapper (EVDAZALibCLR),
// which can't be had here. It holds only the member that CAppSettings reads and writes.
using System.Drawing;

namespace EVDAZALibCLR
{
	/// <summary>
	/// One vehicle colour slot.
	/// </summary>
	public class CVehicleColors
	{
		public Color m_ColForeGnd;
	}
}
