/*
 * Declares the main form's controls and plain state fields, and overrides Dispose. The controls
 * include DotNetBar bars and item containers, a crumb-bar address strip, a tab control whose
 * panels carry link labels, an extended list view with column headers and image lists, a context
 * menu bar, timers, file and folder dialogs and a tray icon. None of the fields is constructed
 * here, so each holds its default (null, 0 or false) until assigned, and dereferencing a control
 * field before then throws NullReferenceException. Dispose frees the component container only on
 * the managed path, then always defers to the base form.
 */
using System.ComponentModel;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Schema;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ExtRes;

namespace Start_Shell_2011
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Container that Dispose releases as one unit. It stays null unless assigned, which is why
		/// Dispose tests it before calling into it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The disposing argument is true for an explicit Dispose call and false when run from the
		/// finalizer. Other managed objects may only be touched in the first case, because during
		/// finalization they may already have been finalized themselves.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Both conditions are needed. With disposing false the container must be left alone,
			// and with no container assigned the call would throw NullReferenceException.
			if (disposing && components != null) {
				components.Dispose();
			}
			// Runs on both paths, after the container is released, so the base form's own cleanup
			// still happens even when disposing is false or the container is null.
			base.Dispose(disposing);
		}
        #endregion

        /// <summary>
        /// DotNetBar Bar strips. Like every control field in this file, they are declared here but
        /// not constructed, so they hold null until assigned.
        /// </summary>
        private Bar brAddress;
        private Bar brMain;
        private Bar brStatus;
        private ItemContainer itcSearching;
        private ComboBoxItem cbiSearch;
        private ButtonItem biSearch;
        private ItemContainer itcNavigation;
        private ButtonItem biBack;
        private ButtonItem biForward;
        private ButtonItem biHome;
        private ButtonItem biView;
        private ButtonItem biServe;
        private ButtonItem biDatabase;
        private ButtonItem biCreate;
        private ButtonItem biFile;
        private ButtonItem biSelectall;
        private ButtonItem biAddNew;
        private Panel pnlBottom;
        /// <summary>
        /// Fully qualified because both System.Windows.Forms and DevComponents.DotNetBar are
        /// imported and both define a TabControl, so the bare name would be ambiguous and fail to
        /// compile.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tcMain;
        private TabControlPanel tcp1;
        private TabItem tiMainPage;
        private TabControlPanel tabControlPanel2;
        private ListViewEx lvwBrowse;
        private TabItem tiMy;
        /// <summary>
        /// These label, link-label and picture-box fields are internal rather than private, so any
        /// code in the same assembly can read or change them, not just this form.
        /// </summary>
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.LinkLabel llbFolders;
        internal System.Windows.Forms.LinkLabel llbFiles;
        internal System.Windows.Forms.LinkLabel llbSystem;
        internal System.Windows.Forms.LinkLabel llbStandart;
        internal System.Windows.Forms.LinkLabel llbProgs;
        internal System.Windows.Forms.LinkLabel llbGames;
        internal System.Windows.Forms.LinkLabel llbOffice;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.LinkLabel llbHelp;
        internal System.Windows.Forms.LinkLabel llbSettings;
        private TabControlPanel tabControlPanel3;
        internal System.Windows.Forms.PictureBox picCateg123;
        internal System.Windows.Forms.Label label4;
        private TabItem tiStandart;
        internal System.Windows.Forms.LinkLabel llbSoundrec;
        internal System.Windows.Forms.LinkLabel llbMediapl;
        internal System.Windows.Forms.LinkLabel llbWordpad;
        internal System.Windows.Forms.LinkLabel llbNotes;
        internal System.Windows.Forms.LinkLabel llbNotepad;
        internal System.Windows.Forms.LinkLabel llbPaint;
        internal System.Windows.Forms.LinkLabel llbExplorer;
        private TabControlPanel tabControlPanel4;
        private TabItem tiSystem;
        internal System.Windows.Forms.PictureBox PictureBox4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.LinkLabel llbControlpanel;
        internal System.Windows.Forms.LinkLabel llbSync;
        internal System.Windows.Forms.LinkLabel llbClear;
        internal System.Windows.Forms.LinkLabel llbCmD;
        private TabControlPanel tabControlPanel5;
        private TabItem tiOffice;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.LinkLabel llbPicMan;
        internal System.Windows.Forms.LinkLabel llbWord;
        internal System.Windows.Forms.LinkLabel llbOutlook;
        internal System.Windows.Forms.LinkLabel llbInfoPath;
        internal System.Windows.Forms.LinkLabel llbPublisher;
        internal System.Windows.Forms.LinkLabel llbAccess;
        internal System.Windows.Forms.LinkLabel llbExcel;
        internal System.Windows.Forms.LinkLabel llbPowerPoint;
        /// <summary>
        /// Windows Forms column headers, written with their full namespace like the other framework
        /// types in this file. Which list they belong to is not fixed by the declaration.
        /// </summary>
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chCateg;
        private System.Windows.Forms.ColumnHeader chDeveloper;
        private System.Windows.Forms.ColumnHeader chDir;
        private System.Windows.Forms.ColumnHeader chIco;
        private System.Windows.Forms.ColumnHeader chShow;
        private System.Windows.Forms.ColumnHeader chPass;
        /// <summary>
        /// Two separate image lists. A list view can use different lists for small and large icons,
        /// so images kept in step between them must be added to each.
        /// </summary>
        private System.Windows.Forms.ImageList iml16;
        private System.Windows.Forms.ImageList iml48;
        private ItemContainer icViewsMenu;
        private ButtonItem biExtraLarge;
        private ButtonItem biHuge;
        private ButtonItem biLarge;
        private ButtonItem biSmall;
        private ButtonItem biList;
        private ButtonItem biTable;
        private ButtonItem biTile;
        private System.Windows.Forms.PictureBox picCurPic;
        private System.Windows.Forms.Label lblMainCateg;
        private System.Windows.Forms.Label lbldev;
        private System.Windows.Forms.Label lblcateg;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblidev;
        private System.Windows.Forms.Label lblicateg;
        private System.Windows.Forms.Label lbliname;
        private System.Windows.Forms.Label lblPass;
        private ButtonItem biHelp;
        private ButtonItem bif1;
        private ButtonItem biDB;
        private ButtonItem biEditRec;
        private ButtonItem biDelRec;
        private ButtonItem biViews;
        private ButtonItem biInverse;
        private ButtonItem biProperties;
        private ButtonItem biExit;
        private ButtonItem biOptionSPL;
        private ButtonItem biSafety;
        private ButtonItem biOption;
        private ButtonItem biReserve;
        private ButtonItem biRestore;
        private ButtonItem biImport;
        private ButtonItem biGoto;
        private ButtonItem biAbout;
        private ButtonItem biWriteTo;
        private ButtonItem biJournal;
        private TabControlPanel tabControlPanel6;
        internal System.Windows.Forms.LinkLabel llbDel;
        internal System.Windows.Forms.LinkLabel llbEdit;
        internal System.Windows.Forms.LinkLabel llbNew;
        internal System.Windows.Forms.PictureBox picDb;
        internal System.Windows.Forms.Label label10;
        private TabItem tiDataBase;
        internal System.Windows.Forms.LinkLabel llbImport;
        internal System.Windows.Forms.LinkLabel llbRestore;
        internal System.Windows.Forms.LinkLabel llbReserve;
        internal System.Windows.Forms.LinkLabel llbHelp2;
        internal System.Windows.Forms.LinkLabel llbClose;
        internal System.Windows.Forms.Label label12;
        /// <summary>
        /// Context menu bar whose entries, such as the CheckBoxItem toggles that follow, keep their
        /// checked state on the item itself between openings.
        /// </summary>
        private ContextMenuBar cxmMain;
        private CheckBoxItem chkWords;
        private CheckBoxItem chkShift;
        private ItemContainer icQuick;
        private ButtonItem biNewRecord;
        private ButtonItem biEdit;
        private ButtonItem biDelete;
        private ButtonItem biSname;
        private ButtonItem biScateg;
        private ButtonItem biSdev;
        private ButtonItem biSpass;
        private ButtonItem biAsc;
        private ButtonItem biDesc;
        private ButtonItem biApps;
        private ButtonItem biGames;
        private ButtonItem biFolders;
        private ButtonItem biFiles;
        /// <summary>
        /// Dialog kept in a field instead of being created per use, so it can be shown repeatedly
        /// and keeps settings such as the last file name between showings.
        /// </summary>
        private SaveFileDialog sfdCreate;
        private ButtonItem biContextSelected;
        private ButtonItem bicnew;
        private ButtonItem bicedit;
        private ButtonItem bicdel;
        private ButtonItem bicprop;
        private ButtonItem biUnselected;
        /// <summary>
        /// Items with numbered default names. The declaration does not fix their captions or
        /// handlers, so the names give no hint of their role.
        /// </summary>
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem biCview;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem20;
        private ButtonItem buttonItem21;
        private ButtonItem buttonItem22;
        private ButtonItem buttonItem23;
        private ButtonItem buttonItem24;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        private ButtonItem buttonItem14;
        private ButtonItem buttonItem15;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem17;
        private ButtonItem bicnew2;
        private ButtonItem buttonItem18;
        private ButtonItem biSt;
        private ButtonItem buttonItem26;
        private ButtonItem buttonItem29;
        internal System.Windows.Forms.LinkLabel llbDVDstudio;
        internal System.Windows.Forms.LinkLabel llbCharmap;
        internal System.Windows.Forms.LinkLabel llbWMC;
        internal System.Windows.Forms.LinkLabel llbSidebar;
        internal System.Windows.Forms.LinkLabel llbEucedit;
        internal System.Windows.Forms.LinkLabel llbOneNote;
        internal System.Windows.Forms.LinkLabel llbGroove;
        internal System.Windows.Forms.LinkLabel llbCalc;
        internal System.Windows.Forms.LinkLabel llbSnippet;
        internal System.Windows.Forms.LinkLabel llbIexplore;
        internal System.Windows.Forms.LinkLabel llbDef;
        internal System.Windows.Forms.LinkLabel llbFax;
        internal System.Windows.Forms.LinkLabel llbWPS;
        internal System.Windows.Forms.LinkLabel llbPermon;
        /// <summary>
        /// Windows Forms timer, fully qualified because System.Threading is also imported and
        /// defines its own Timer. This kind raises Tick on the UI thread, so its handlers can touch
        /// controls directly but also block the UI while they run. tmrStart and tmrSort below are
        /// declared the same way.
        /// </summary>
        private System.Windows.Forms.Timer tmrEnd;
        private SuperTooltip superTooltip1;
        private ButtonItem biOpen;
        private ButtonItem biOpenClose;
        private ButtonItem biLink;
        private ButtonItem buttonItem25;
        private ButtonItem bilapps;
        private ButtonItem bilgames;
        private ButtonItem bildirs;
        private ButtonItem bilfiles;
        private ButtonItem bilhome;
        private ButtonItem buttonItem28;
        private ButtonItem buttonItem30;
        private ButtonItem buttonItem31;
        private ButtonItem buttonItem32;
        private ButtonItem biRefresh;
        private ItemContainer itemContainer1;
        private LabelItem liCount;
        private LabelItem lihint;
        private ItemContainer itemContainer2;
        private LabelItem licur;
        private System.Windows.Forms.Timer tmrStart;
        private ItemContainer itemContainer3;
        private ButtonItem buttonItem33;
        private ButtonItem buttonItem34;
        private ButtonItem buttonItem35;
        private ButtonItem buttonItem36;
        private ButtonItem biResFol;
        private ButtonItem biActivate;
        /// <summary>
        /// Tray icon. It stays in the notification area until Visible is set to false or the icon
        /// is disposed, so clearing it depends on one of those happening when the form goes away.
        /// </summary>
        private System.Windows.Forms.NotifyIcon ni;
        private ButtonItem biAscen;
        private ButtonItem biDescen;
        private System.Windows.Forms.Timer tmrSort;
        internal System.Windows.Forms.LinkLabel llbConfig;
        private TabControlPanel tabControlPanel1;
        private TabItem tiGame;
        private TabControlPanel tabControlPanel7;
        private TabItem tiFolders;
        private TabControlPanel tabControlPanel8;
        private TabItem tiFiles;
        private GalleryContainer galleryContainer2;
        private LabelItem labelItem1;
        private ItemContainer itemContainer4;
        private ItemContainer itemContainer5;
        private ItemContainer itemContainer6;
        private ButtonItem buttonItem37;
        private ButtonItem buttonItem38;
        private ButtonItem buttonItem39;
        private ButtonItem buttonItem40;
        private ButtonItem buttonItem41;
        private ButtonItem buttonItem42;
        private GalleryContainer galleryContainer1;
        private LabelItem labelItem8;
        /// <summary>
        /// DotNetBar start button and reflection labels, qualified with their full namespaces as
        /// declared.
        /// </summary>
        private DevComponents.DotNetBar.Office2007StartButton office2007StartButton1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel3;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel4;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel5;
        /// <summary>
        /// Folder picker, kept as a field like the save dialog above, so its selected path persists
        /// between showings.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog fbdImport;
        /// <summary>
        /// Crumb bar with one CrumbBarItem field per location. Each item must be placed in the
        /// bar's item tree before it can be selected, since selecting an item that is not in the
        /// tree has no place to show.
        /// </summary>
        private CrumbBar crbAdr;
        private CrumbBarItem cbiMain;
        private CrumbBarItem cbiDatabase;
        private CrumbBarItem cbiApps;
        private CrumbBarItem cbiGames;
        private CrumbBarItem cbiDirs;
        private CrumbBarItem cbiFiles;
        private CrumbBarItem cbiStandart;
        private CrumbBarItem cbiOffice;
        private CrumbBarItem cbiSystem;
        private ControlContainerItem controlContainerItem1;
        private ButtonItem biTip;
        private ButtonItem biOptiongadget;
        private Panel pnlRight;
        private Panel pnlLeft;
        /// <summary>
        /// Plain value fields rather than controls. As fields they start at 0, false or null, so
        /// code that reads them before any assignment sees those defaults rather than an error.
        /// </summary>
        private int srcnt;
        private bool clsts;
        private lview[] vw;
        private int total;
        private int cattl;
        private bool barAdr;
        /// <summary>
        /// Both flags start false and only change when something assigns them, so any check made
        /// before that reads false.
        /// </summary>
        private bool AllowWriteHist;
        private bool AllowExit;
    }
}
