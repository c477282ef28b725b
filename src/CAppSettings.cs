/*
 * Holds the application's user settings as one object whose public properties carry attributes for
 * display and editing in a property grid: file locations, 32 vehicle colours, display refresh
 * switches and default physical values. Most properties read and write a matching protected field
 * directly. The colour properties go through the fixed array that the constructor fills. The
 * refresh switches are packed into two bit fields, m_lKindOfRefresh and m_wWhenToSave, so several
 * properties share one field. The localized attributes supply each entry's name, description and
 * category, the Editor and TypeConverter attributes choose how a value is edited or turned into
 * text, and no setter checks the value it stores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using EVDAZALibCLR;

namespace PCCrashNet
{
	/// <summary>
	/// Apart from the constructor, every member is a field or a property accessor. The protected
	/// fields let a derived class reach the raw values, including the packed bit fields, without
	/// going through the per-bit properties.
	/// </summary>
	public class CAppSettings
	{
		/// <summary>
		/// Path settings start as null because the constructor never assigns them. Each setter
		/// stores its string unchanged, including null or empty.
		/// </summary>
		protected string				m_StrDatabase;
		protected string				m_StrPCRect;

		/// <summary>
		/// Backs StrWorkingDir. Like the other paths it is stored on its own; no other property
		/// combines it with a relative path.
		/// </summary>
		protected string				m_StrWorkingDir;

		protected string				m_Str2DCarDxf;
		protected string				m_StrSideViewDxf;
		protected string				m_StrSideViewBmp;

		protected string				m_StrTemplates;
		protected string				m_StrDxfDraw;
		protected string				m_StrBmp;
		protected string				m_StrAnim;
		protected string				m_StrCarData;
		protected string				m_StrProj;
		protected string				m_StrCarBmp;
		protected string				m_StrScratch;
		protected string				m_StrX61Car;
		protected string				m_Str3DCar;
		protected string				m_StrMBSys;

		/// <summary>
		/// Backing store for VehColor_00 to VehColor_31, where index i serves VehColor_i. The null
		/// initializer is replaced in the constructor, which must run before any colour property is
		/// read or written.
		/// </summary>
		protected CVehicleColors[]		m_VehColorArr=null;
		/// <summary>
		/// Bit field shared by the refresh switches. Each bool property owns one power-of-two bit:
		/// 8, 16, 32, 64, 128, 2048, 8192, 16384, then every bit from 65536 up to 536870912. Bits
		/// that no property names are kept by every setter. It starts at 0, so every switch reads
		/// false except b2DCarFilled, whose bit is stored inverted.
		/// </summary>
		protected int					m_lKindOfRefresh;
		/// <summary>
		/// Sixteen-bit flag word. Here only its bit 8 is read or written, by bAutoRefresh, and its
		/// other bits pass through that setter unchanged.
		/// </summary>
		protected UInt16				m_wWhenToSave;

		/// <summary>
		/// Plain bool behind bDetCarShapes, kept outside both bit fields. Toggling it cannot
		/// disturb any other switch.
		/// </summary>
		protected bool					m_bDetCarShape;
		/// <summary>
		/// Created by the constructor, but the VRefrPos setter can replace it with any assigned
		/// value afterwards.
		/// </summary>
		protected CVehRefreshPos		m_VehRefreshPos;

		/// <summary>
		/// Backs dImpFactor. It is 0 until assigned, because the constructor leaves it alone.
		/// </summary>
		protected double m_dImpFactor;

		/// <summary>
		/// These four doubles back the ID_440 Vorgaben defaults. Each is 0 on a new object and
		/// takes any double its setter is given.
		/// </summary>
		protected double m_dBrakeLag;
		protected double m_dCOGHeight;
		protected double m_dFriction;
		protected double m_dReactionTime;

		/// <summary>
		/// Allocates what the colour properties dereference. Without this, reading or writing
		/// VehColor_00 to VehColor_31 would index a null array.
		/// </summary>
		public CAppSettings()
		{
			// The length 32 must match both the loop bound below and the count of VehColor_
			// properties. Otherwise a property would index past the end or an element would go
			// unused.
			m_VehColorArr = new CVehicleColors[32];
			// Fills every slot so each VehColor_ accessor finds an element to read or write.
			for (int i=0; i<32; i++) m_VehColorArr[i]=new CVehicleColors();

			// Gives VRefrPos a starting value so the grid has an object to show before anything is
			// assigned.
			m_VehRefreshPos = new CVehRefreshPos();
		}


        #region LocalizedCategory "ID_423 Dateiablage"
        /// <summary>
        /// Each path property pairs a display name, an empty description and the ID_423 Dateiablage
        /// category with an editor type. This one names DBaseFileEditor, StrPCRect names
        /// ExeFileEditor, and the rest use FolderNameEditor from System.Windows.Forms.Design.
        /// </summary>
        [LocalizedDisplayName("ID_424 KFZ-Datenbank")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(DBaseFileEditor), typeof(UITypeEditor))]
		public string StrDatabase
		{
			get { 
				return m_StrDatabase; 
			}
			set	{
				// No trimming or existence check happens here: the text typed or picked in the
				// grid is kept exactly.
				m_StrDatabase = value;
			}
		}

        /// <summary>
        /// The only entry using ExeFileEditor. Like the others, its setter stores the string with
        /// no check on what it points to.
        /// </summary>
        [LocalizedDisplayName("ID_426 Photoentzerrung (PC-Rect)")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(ExeFileEditor), typeof(UITypeEditor))]
		public string StrPCRect
		{
			get { 
				return m_StrPCRect; 
			}
			set { 
				m_StrPCRect = value; 
			}
		}

        /// <summary>
        /// FolderNameEditor gives the grid a folder browse dialog for this entry rather than a file
        /// dialog.
        /// </summary>
        [LocalizedDisplayName("ID_427 Arbeitsverzeichnis")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
        [Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrWorkingDir
		{
			get { 
				return m_StrWorkingDir; 
			}
			set	{
				m_StrWorkingDir = value;
			}
		}


        /// <summary>
        /// From here through StrMBSys every path uses FolderNameEditor. Each getter returns the
        /// stored string, which is null if never set.
        /// </summary>
        [LocalizedDisplayName("ID_2400 KFZ-Zeichnungen (2D Dxf)")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string Str2DCarDxf
		{
			get { 
                return m_Str2DCarDxf; 
			}
			set { 
				m_Str2DCarDxf = value; 
			}
		}

        [LocalizedDisplayName("ID_2401 Seitenansichten Dxf")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrSideViewDxf
		{
			get { 
                return m_StrSideViewDxf; 
			}
			set {
				m_StrSideViewDxf = value;
			}
		}

        [LocalizedDisplayName("ID_2402 Seitenansichten Bmp")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrSideViewBmp
		{
			get { 
                return m_StrSideViewBmp; 
			}
			set {
				m_StrSideViewBmp = value;
			}
		}

        [LocalizedDisplayName("ID_2403 Bitmaps")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrBmp
		{
			get { 
                return m_StrBmp; 
			}
			set { 
				m_StrBmp = value; 
			}
		}

        [LocalizedDisplayName("ID_684 Projektvorlagen")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrTemplates
		{
			// Template location is stored like every other folder path. Nothing here checks that
			// it differs from StrProj or the other folders.
			get { 
                return m_StrTemplates; 
			}
			set {
				m_StrTemplates = value;
			}
		}

        [LocalizedDisplayName("ID_2404 Dxf Zeichnungen")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
        public string StrDxfDraw
		{
			get { 
				return m_StrDxfDraw; 
			}
			set {
				m_StrDxfDraw = value;
			}
		}

        [LocalizedDisplayName("ID_2405 Animationen")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrAnim
		{
			get { 
                return m_StrAnim; 
			}
			set {
				m_StrAnim = value;
			}
		}

        [LocalizedDisplayName("ID_2406 Fahrzeugdaten")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrCarData
		{
			// Same plain pass-through as the other paths, written on one line.
			get { return m_StrCarData; }
			set	{
				m_StrCarData = value;
			}
		}
        

        [LocalizedDisplayName("ID_2407 Projektdateien")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrProj
		{
			get { 
				return m_StrProj;
			}
			set {
				m_StrProj = value;
			}
		}

        [LocalizedDisplayName("ID_2408 Fahrzeug Bmp")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrCarBmp
		{
			get { 
                return m_StrCarBmp; 
			}
			set {
				m_StrCarBmp = value;
			}
		}

        [LocalizedDisplayName("ID_2409 Scratch")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrScratch
		{
			get { 
				return m_StrScratch;
			}
			set {
				m_StrScratch = value;
			}
		}

        [LocalizedDisplayName("ID_2410 3D Fahrzeuge (X61)")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrX61Car
		{
			get { 
                return m_StrX61Car; 
			}
			set {
				m_StrX61Car = value;
			}
		}

        [LocalizedDisplayName("ID_2411 3D Fahrzeuge")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string Str3DCar
		{
			get { 
                return m_Str3DCar; 
			}
			set {
				m_Str3DCar = value;
			}
		}

        /// <summary>
        /// Last of the folder paths in this category. Its setter, like the rest, raises no change
        /// notification, so anything showing the old value must read it again.
        /// </summary>
        [LocalizedDisplayName("ID_2412 Mehrkörpersysteme")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_423 Dateiablage")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string StrMBSys
		{
			get { 
                return m_StrMBSys; 
			}
			set {							
				m_StrMBSys = value;
			}
		}

        #endregion
        #region LocalizedCategory "ID_480 Fahrzeugfarben"
        // ------------
		// vehcolors
		// ------------
        [LocalizedDisplayName(100000)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_00
		{
			// Each VehColor_NN reads and writes only m_ColForeGnd of array element NN, and its
			// display name ID is 100000 plus NN. For example, VehColor_05 uses element 5 and ID
			// 100005.
			get { 
				return m_VehColorArr[0].m_ColForeGnd; 
			}
			// Assigns through the array element itself, so the new colour lands in the stored
			// entry.
			set { m_VehColorArr[0].m_ColForeGnd=value; }
		}

        [LocalizedDisplayName(100001)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_01
		{
			get { 
				return m_VehColorArr[1].m_ColForeGnd; 
			}
			set { m_VehColorArr[1].m_ColForeGnd=value; }
		}

        [LocalizedDisplayName(100002)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_02
		{
			get { 
				return m_VehColorArr[2].m_ColForeGnd; 
			}
			set { m_VehColorArr[2].m_ColForeGnd=value; }
		}

        [LocalizedDisplayName(100003)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_03
		{
			get { 
				return m_VehColorArr[3].m_ColForeGnd; 
			}
			set { m_VehColorArr[3].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100004)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_04
		{
			get { 
				return m_VehColorArr[4].m_ColForeGnd; 
			}
			set { m_VehColorArr[4].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100005)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_05
		{
			get { 
				return m_VehColorArr[5].m_ColForeGnd; 
			}
			set { m_VehColorArr[5].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100006)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_06
		{
			get { 
				return m_VehColorArr[6].m_ColForeGnd; 
			}
			set { m_VehColorArr[6].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100007)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_07
		{
			get { 
				return m_VehColorArr[7].m_ColForeGnd; 
			}
			set { m_VehColorArr[7].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100008)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_08
		{
			get { 
				return m_VehColorArr[8].m_ColForeGnd; 
			}
			set { m_VehColorArr[8].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100009)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_09
		{
			get { 
				return m_VehColorArr[9].m_ColForeGnd; 
			}
			set { m_VehColorArr[9].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100010)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_10
		{
			get { 
				return m_VehColorArr[10].m_ColForeGnd; 
			}
			set { m_VehColorArr[10].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100011)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_11
		{
			get { 
				return m_VehColorArr[11].m_ColForeGnd; 
			}
			set { m_VehColorArr[11].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100012)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_12
		{
			get { 
				return m_VehColorArr[12].m_ColForeGnd; 
			}
			set { m_VehColorArr[12].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100013)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_13
		{
			get { 
				return m_VehColorArr[13].m_ColForeGnd; 
			}
			set { m_VehColorArr[13].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100014)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_14
		{
			get { 
				return m_VehColorArr[14].m_ColForeGnd; 
			}
			set { m_VehColorArr[14].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100015)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_15
		{
			get { 
				return m_VehColorArr[15].m_ColForeGnd; 
			}
			set { m_VehColorArr[15].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100016)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_16
		{
			get { 
				return m_VehColorArr[16].m_ColForeGnd; 
			}
			set { m_VehColorArr[16].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100017)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_17
		{
			get { 
				return m_VehColorArr[17].m_ColForeGnd; 
			}
			set { m_VehColorArr[17].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100018)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_18
		{
			get { 
				return m_VehColorArr[18].m_ColForeGnd; 
			}
			set { m_VehColorArr[18].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100019)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_19
		{
			get { 
				return m_VehColorArr[19].m_ColForeGnd; 
			}
			set { m_VehColorArr[19].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100020)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_20
		{
			get { 
				return m_VehColorArr[20].m_ColForeGnd; 
			}
			set { m_VehColorArr[20].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100021)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_21
		{
			get { 
				return m_VehColorArr[21].m_ColForeGnd; 
			}
			set { m_VehColorArr[21].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100022)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_22
		{
			get { 
				return m_VehColorArr[22].m_ColForeGnd; 
			}
			set { m_VehColorArr[22].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100023)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_23
		{
			get { 
				return m_VehColorArr[23].m_ColForeGnd; 
			}
			set { m_VehColorArr[23].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100024)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_24
		{
			get { 
				return m_VehColorArr[24].m_ColForeGnd; 
			}
			set { m_VehColorArr[24].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100025)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_25
		{
			get { 
				return m_VehColorArr[25].m_ColForeGnd; 
			}
			set { m_VehColorArr[25].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100026)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_26
		{
			get { 
				return m_VehColorArr[26].m_ColForeGnd; 
			}
			set { m_VehColorArr[26].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100027)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_27
		{
			get { 
				return m_VehColorArr[27].m_ColForeGnd; 
			}
			set { m_VehColorArr[27].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100028)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_28
		{
			get { 
				return m_VehColorArr[28].m_ColForeGnd; 
			}
			set { m_VehColorArr[28].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100029)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_29
		{
			get { 
				return m_VehColorArr[29].m_ColForeGnd; 
			}
			set { m_VehColorArr[29].m_ColForeGnd=value; }
		}
        [LocalizedDisplayName(100030)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_30
		{
			get { 
				return m_VehColorArr[30].m_ColForeGnd; 
			}
			set { m_VehColorArr[30].m_ColForeGnd=value; }
		}

        /// <summary>
        /// Highest index in use. Adding a colour property here means growing the array and the
        /// constructor loop beyond 32 as well.
        /// </summary>
        [LocalizedDisplayName(100031)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_480 Fahrzeugfarben")]
		public Color VehColor_31
		{
			get { 
				return m_VehColorArr[31].m_ColForeGnd; 
			}
			set { m_VehColorArr[31].m_ColForeGnd=value; }
		}

        #endregion
        #region LocalizedCategory "ID_80 Refresh"
        // --------------
        // kindofrefresh bits
        // --------------
        [LocalizedDisplayName("ID_85 Schwerpunkt")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bCogPath
		{
			// Masks bit 2048. With m_lKindOfRefresh = 2056 (2048 + 8), the AND gives 2048, so this
			// returns true, and bDxfCar reads true too.
			get { 
				return (m_lKindOfRefresh & 2048)!=0 ? true : false; 
			}
			// OR sets only this bit and AND with the complement clears only it. Starting from
			// 2056, setting false gives 2056 & ~2048 = 8, which leaves bDxfCar on.
			set	{ 
				if (value)	m_lKindOfRefresh|= 2048;
				else		m_lKindOfRefresh &=~2048;
			}
		}
        [LocalizedDisplayName("ID_86 Sequenzpos")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bSeqPos
		{
			get { 
				// Bit 128, the highest of the low group 8 to 128. Bits 2048, 8192 and 16384 follow
				// with gaps between them.
				return (m_lKindOfRefresh & 128)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 128;
				else		m_lKindOfRefresh &=~128;  
			}
		}

        [LocalizedDisplayName("ID_89 Dxf Fahrzeuge")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bDxfCar
		{
			get { 
				// Bit 8 of m_lKindOfRefresh. bAutoRefresh also uses the value 8, but in
				// m_wWhenToSave, so the two never interact.
				return (m_lKindOfRefresh & 8)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 8;
				else		m_lKindOfRefresh &=~8;  
			}
		}

        [LocalizedDisplayName("ID_90 Dxf Zeichnung")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bDxfDrawing
		{
			get { 
				return (m_lKindOfRefresh & 16)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 16;
				else		m_lKindOfRefresh &=~16;  
			}
		}
        [LocalizedDisplayName("ID_91 Dxf Color")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bDxfColor
		{
			get { 
				return (m_lKindOfRefresh & 64)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 64;
				else		m_lKindOfRefresh &=~64;  
			}
		}

        [LocalizedDisplayName("ID_92 Bitmp")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
		public bool bDrawBmp
		{
			get { 
				return (m_lKindOfRefresh & 32)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 32;
				else		m_lKindOfRefresh &=~32;  
			}
		}

        [LocalizedDisplayName(6250)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bReibPolys
		{
			get { 
				// The masks from 65536 up to 536870912 are all below 2^31. They and their
				// complements therefore fit in the int field without overflow or sign trouble.
				return (m_lKindOfRefresh & 2097152)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh |= 2097152;
				else		m_lKindOfRefresh &= ~2097152;  
			}
		}

        [LocalizedDisplayName(6251)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bReibPolyTxt
		{
			get { 
				return (m_lKindOfRefresh & 4194304)!=0 ? true : false; 
			}
			set { 
				if (value)	m_lKindOfRefresh|= 4194304;
				else		m_lKindOfRefresh&=~4194304;  
			}
		}

        [LocalizedDisplayName(6267)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
		[Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
		public bool bNeigPoly
		{
			get { 
				return (m_lKindOfRefresh & 8388608)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 8388608;
				else		m_lKindOfRefresh&=~8388608;  
			}
		}

        [LocalizedDisplayName(6268)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bNeigPolyTxt
		{
			get { 
				return (m_lKindOfRefresh & 16777216)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 16777216;
				else		m_lKindOfRefresh&=~16777216;  
			}
		}

        [LocalizedDisplayName(6252)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bFollowTracks
		{
			get { 
				return (m_lKindOfRefresh & 33554432)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 33554432;
				else		m_lKindOfRefresh&=~33554432;  
			}
		}

        [LocalizedDisplayName(404)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bDeformLines
		{
			get { 
				// Same test as the neighbouring getters without the ternary. The comparison alone
				// already yields the bool.
				return (m_lKindOfRefresh & 67108864)!=0; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 67108864;
				else		m_lKindOfRefresh&=~67108864;  
			}
		}

        [LocalizedDisplayName(6259)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bEdgePath
		{
			get { 
				return (m_lKindOfRefresh & 65536)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=65536;
				else	 	m_lKindOfRefresh&=~65536;  
			}
		}

        [LocalizedDisplayName(6265)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bContactEll
		{
			get { 
				return (m_lKindOfRefresh & 131072)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=131072;
				else	 	m_lKindOfRefresh&=~131072;  
			}
		}

        [LocalizedDisplayName(6271)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bInterCog
		{
			get { 
				return (m_lKindOfRefresh & 262144)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=262144;
				else		m_lKindOfRefresh&=~262144;  
			}
		}

        [LocalizedDisplayName(6272)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bPoiVel
		{
			get { 
				return (m_lKindOfRefresh & 524288)!=0 ? true : false; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|= 524288;
				else		m_lKindOfRefresh&=~524288;  
			}
		}


        [LocalizedDisplayName(6274)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bImpMirror
		{
			get { 
				return (m_lKindOfRefresh & 1048576)!=0 ? true : false;
			}
			set { 
				if (value)	m_lKindOfRefresh|=1048576;
				else	 	m_lKindOfRefresh&=~1048576; 
			}
		}

        [LocalizedDisplayName(128)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bOptStopPos
		{
			get { 
				// Bit 134217728, one step below the bOptInterPos bit. Each switch in this block
				// takes the next power of two.
				return (m_lKindOfRefresh & 134217728)!=0; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=134217728;
				else	 	m_lKindOfRefresh&=~134217728;  
			}
		}

        [LocalizedDisplayName("ID_15018 Zwischenpositionen")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
		[Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bOptInterPos
		{
			get { 
				return (m_lKindOfRefresh & 268435456)!=0; 
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=268435456;
				else		m_lKindOfRefresh&=~268435456;  
			}
		}

        [LocalizedDisplayName(132)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool b2DCarFilled
		{
			// Inverted: a clear bit 536870912 means filled. A new object with m_lKindOfRefresh = 0
			// therefore reports true, and setting the bit turns filling off.
			get { 
				return (m_lKindOfRefresh & 536870912)==0 ? true : false; 
			}
			set { 
				// Setting true clears the bit and setting false sets it, so the setter stays in
				// step with the inverted getter.
				if (value)	m_lKindOfRefresh&=~536870912;
				else	 	m_lKindOfRefresh|=536870912; 
			}
		}

        [LocalizedDisplayName("ID_93 autom. Refresh")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bAutoRefresh
		{
			get { 
				// Reads bit 8 of m_wWhenToSave, not of m_lKindOfRefresh. It is independent of
				// every other switch in this category.
				return (m_wWhenToSave & 8)!=0 ? true : false; 
			}
			// Clearing needs the explicit cast: m_wWhenToSave & ~8 is computed as int. Because the
			// UInt16 operand has no upper bits, the cast back loses nothing; for example 12
			// becomes 4.
			set {								
				if (value)	m_wWhenToSave|=8;
				else		m_wWhenToSave=(UInt16)(m_wWhenToSave & ~8);  
			}
		}

        [LocalizedDisplayName(6258)]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bDetCarShapes
		{
			// Stored as its own bool rather than a bit, but it is still listed in the ID_80
			// Refresh category with the same check-box editor.
			get { 
				return m_bDetCarShape ; 
			}
			set	{ 
				m_bDetCarShape=value;
			}
		}

        [LocalizedDisplayName("ID_2413 Fahrzeugdarstellung")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [TypeConverter(typeof(CVehRefreshPosConverter))]
		public CVehRefreshPos VRefrPos
		{
			// Returns the stored value as is. What the grid shows for it comes from
			// CVehRefreshPosConverter, not from this class.
			get { 
				return m_VehRefreshPos; 
			}
			// Stores whatever is assigned and replaces the value the constructor created.
			set {
				m_VehRefreshPos = value;
			}
		}
        #endregion
        #region LocalizedCategory "ID_440 Vorgaben"

        /// <summary>
        /// Sits in the Vorgaben region, but its category attribute places it under ID_80 Refresh,
        /// as do bVTriangle and dImpFactor. The attribute, not the region, decides the grid
        /// grouping.
        /// </summary>
        [LocalizedDisplayName("ID_87 Stösse")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bImpacts
		{
			get { 
				return (m_lKindOfRefresh & 8192)!=0 ? true : false;
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=8192;
				else	 	m_lKindOfRefresh&=~8192;  
			}
		}
        
        [LocalizedDisplayName("ID_88 v-Dreieck")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [Editor(typeof(CheckBoxEditor), typeof(UITypeEditor))]
        public bool bVTriangle
		{
			// Bit 16384, adjacent to the bImpacts bit 8192. The two are separate switches and can
			// be on or off in any combination.
			get { 
				return  (m_lKindOfRefresh & 16384)!=0 ? true : false;				
			}
			set	{ 
				if (value)	m_lKindOfRefresh|=16384;
				else	 	m_lKindOfRefresh&=~16384;  
			}
		}

        /// <summary>
        /// Shown through CDoubleValueConverter. The setter stores the double unchanged, with no
        /// range check.
        /// </summary>
        [LocalizedDisplayName("ID_2419 v-Dreieck Faktor")]
        [LocalizedDescription("")]
        [LocalizedCategory("ID_80 Refresh")]
        [TypeConverter(typeof(CDoubleValueConverter))]
        public double dImpFactor
		{
			// Reports 0 on a new object, because nothing in the constructor assigns the factor.
			get { 
				return m_dImpFactor; 
			}
			set {
				m_dImpFactor=value;
			}
		}

		/// <summary>
		/// Edited through CDistValueConverter. The field itself always holds the plain double that
		/// the setter receives.
		/// </summary>
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
		[LocalizedDisplayName("ID_432 Schwerpunktshöhe")]
		[LocalizedCategory("ID_440 Vorgaben")]
		public double dCOGHeight
		{
			get { 
                return m_dCOGHeight; 
			}
			set {							
                m_dCOGHeight=value;
			}
		}

        
		/// <summary>
		/// Uses the same CDoubleValueConverter as dImpFactor but sits in ID_440 Vorgaben. A value
		/// of 0 is what an unset instance reports.
		/// </summary>
		[LocalizedDisplayName("ID_2420 Reibungskoeffizient")]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
		[LocalizedCategory("ID_440 Vorgaben")]
        public double dFriction
		{
			get { 
				return m_dFriction; 
			}
			set {							
				m_dFriction = value;
			}
		}

        /// <summary>
        /// Uses CTimeValueConverter, as does dBrakeLag. The stored value is whatever double that
        /// converter hands to the setter.
        /// </summary>
        [LocalizedDisplayName("ID_442 Reaktionszeit")]
        [LocalizedDescription("")]
        [TypeConverter(typeof(CTimeValueConverter))]
		[LocalizedCategory("ID_440 Vorgaben")]
        public double dReactionTime
		{
			get { 
				return m_dReactionTime; 
			}
			set {							
				m_dReactionTime = value;
			}
		}

        /// <summary>
        /// Last default value. Like dReactionTime, it is stored without any check that it is
        /// positive.
        /// </summary>
        [LocalizedDisplayName("ID_443 Schwellzeit")]
        [LocalizedDescription("")]
        [TypeConverter(typeof(CTimeValueConverter))]
		[LocalizedCategory("ID_440 Vorgaben")]
        public double dBrakeLag
		{
			get { 
				return m_dBrakeLag; 
			}
			set {							
				m_dBrakeLag = value;
			}
		}
        #endregion
	}


}
