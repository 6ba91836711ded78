namespace Start_Shell_2011
{
    public partial class frmMain 
    {
        /// <summary>
        /// Initializes Component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.brAddress = new DevComponents.DotNetBar.Bar();
            this.crbAdr = new DevComponents.DotNetBar.CrumbBar();
            this.cbiMain = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiApps = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiGames = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiDirs = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiFiles = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiStandart = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiOffice = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiSystem = new DevComponents.DotNetBar.CrumbBarItem();
            this.cbiDatabase = new DevComponents.DotNetBar.CrumbBarItem();
            this.itcNavigation = new DevComponents.DotNetBar.ItemContainer();
            this.biBack = new DevComponents.DotNetBar.ButtonItem();
            this.biForward = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.biHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.itcSearching = new DevComponents.DotNetBar.ItemContainer();
            this.cbiSearch = new DevComponents.DotNetBar.ComboBoxItem();
            this.biSearch = new DevComponents.DotNetBar.ButtonItem();
            this.chkWords = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkShift = new DevComponents.DotNetBar.CheckBoxItem();
            this.brStatus = new DevComponents.DotNetBar.Bar();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.liCount = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.licur = new DevComponents.DotNetBar.LabelItem();
            this.lihint = new DevComponents.DotNetBar.LabelItem();
            this.brMain = new DevComponents.DotNetBar.Bar();
            this.biFile = new DevComponents.DotNetBar.ButtonItem();
            this.biCreate = new DevComponents.DotNetBar.ButtonItem();
            this.biApps = new DevComponents.DotNetBar.ButtonItem();
            this.biGames = new DevComponents.DotNetBar.ButtonItem();
            this.biFolders = new DevComponents.DotNetBar.ButtonItem();
            this.biFiles = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectall = new DevComponents.DotNetBar.ButtonItem();
            this.biInverse = new DevComponents.DotNetBar.ButtonItem();
            this.biViews = new DevComponents.DotNetBar.ButtonItem();
            this.biProperties = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.biView = new DevComponents.DotNetBar.ButtonItem();
            this.biExtraLarge = new DevComponents.DotNetBar.ButtonItem();
            this.biHuge = new DevComponents.DotNetBar.ButtonItem();
            this.biLarge = new DevComponents.DotNetBar.ButtonItem();
            this.biSmall = new DevComponents.DotNetBar.ButtonItem();
            this.biList = new DevComponents.DotNetBar.ButtonItem();
            this.biTable = new DevComponents.DotNetBar.ButtonItem();
            this.biTile = new DevComponents.DotNetBar.ButtonItem();
            this.biServe = new DevComponents.DotNetBar.ButtonItem();
            this.biJournal = new DevComponents.DotNetBar.ButtonItem();
            this.biTip = new DevComponents.DotNetBar.ButtonItem();
            this.biResFol = new DevComponents.DotNetBar.ButtonItem();
            this.biSafety = new DevComponents.DotNetBar.ButtonItem();
            this.biOption = new DevComponents.DotNetBar.ButtonItem();
            this.biOptionSPL = new DevComponents.DotNetBar.ButtonItem();
            this.biOptiongadget = new DevComponents.DotNetBar.ButtonItem();
            this.biActivate = new DevComponents.DotNetBar.ButtonItem();
            this.biDatabase = new DevComponents.DotNetBar.ButtonItem();
            this.biDB = new DevComponents.DotNetBar.ButtonItem();
            this.biAddNew = new DevComponents.DotNetBar.ButtonItem();
            this.biEditRec = new DevComponents.DotNetBar.ButtonItem();
            this.biDelRec = new DevComponents.DotNetBar.ButtonItem();
            this.biReserve = new DevComponents.DotNetBar.ButtonItem();
            this.biRestore = new DevComponents.DotNetBar.ButtonItem();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.biNewRecord = new DevComponents.DotNetBar.ButtonItem();
            this.biEdit = new DevComponents.DotNetBar.ButtonItem();
            this.biDelete = new DevComponents.DotNetBar.ButtonItem();
            this.icQuick = new DevComponents.DotNetBar.ItemContainer();
            this.biHelp = new DevComponents.DotNetBar.ButtonItem();
            this.bif1 = new DevComponents.DotNetBar.ButtonItem();
            this.biWriteTo = new DevComponents.DotNetBar.ButtonItem();
            this.biGoto = new DevComponents.DotNetBar.ButtonItem();
            this.biAbout = new DevComponents.DotNetBar.ButtonItem();
            this.biSname = new DevComponents.DotNetBar.ButtonItem();
            this.biScateg = new DevComponents.DotNetBar.ButtonItem();
            this.biSdev = new DevComponents.DotNetBar.ButtonItem();
            this.biSpass = new DevComponents.DotNetBar.ButtonItem();
            this.biAsc = new DevComponents.DotNetBar.ButtonItem();
            this.biDesc = new DevComponents.DotNetBar.ButtonItem();
            this.icViewsMenu = new DevComponents.DotNetBar.ItemContainer();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblidev = new System.Windows.Forms.Label();
            this.lblicateg = new System.Windows.Forms.Label();
            this.lbliname = new System.Windows.Forms.Label();
            this.lbldev = new System.Windows.Forms.Label();
            this.lblcateg = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.lblMainCateg = new System.Windows.Forms.Label();
            this.picCurPic = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.tcMain = new DevComponents.DotNetBar.TabControl();
            this.tcp1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cxmMain = new DevComponents.DotNetBar.ContextMenuBar();
            this.biContextSelected = new DevComponents.DotNetBar.ButtonItem();
            this.biOpen = new DevComponents.DotNetBar.ButtonItem();
            this.biOpenClose = new DevComponents.DotNetBar.ButtonItem();
            this.bicnew = new DevComponents.DotNetBar.ButtonItem();
            this.bicedit = new DevComponents.DotNetBar.ButtonItem();
            this.bicdel = new DevComponents.DotNetBar.ButtonItem();
            this.bicprop = new DevComponents.DotNetBar.ButtonItem();
            this.biUnselected = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.bicnew2 = new DevComponents.DotNetBar.ButtonItem();
            this.biLink = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.bilhome = new DevComponents.DotNetBar.ButtonItem();
            this.bilapps = new DevComponents.DotNetBar.ButtonItem();
            this.bilgames = new DevComponents.DotNetBar.ButtonItem();
            this.bildirs = new DevComponents.DotNetBar.ButtonItem();
            this.bilfiles = new DevComponents.DotNetBar.ButtonItem();
            this.biRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.biCview = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.biAscen = new DevComponents.DotNetBar.ButtonItem();
            this.biDescen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.biSt = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.lvwBrowse = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chCateg = new System.Windows.Forms.ColumnHeader();
            this.chDeveloper = new System.Windows.Forms.ColumnHeader();
            this.chDir = new System.Windows.Forms.ColumnHeader();
            this.chIco = new System.Windows.Forms.ColumnHeader();
            this.chShow = new System.Windows.Forms.ColumnHeader();
            this.chPass = new System.Windows.Forms.ColumnHeader();
            this.iml48 = new System.Windows.Forms.ImageList(this.components);
            this.iml16 = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.llbFolders = new System.Windows.Forms.LinkLabel();
            this.llbFiles = new System.Windows.Forms.LinkLabel();
            this.llbSystem = new System.Windows.Forms.LinkLabel();
            this.llbStandart = new System.Windows.Forms.LinkLabel();
            this.llbProgs = new System.Windows.Forms.LinkLabel();
            this.llbGames = new System.Windows.Forms.LinkLabel();
            this.llbOffice = new System.Windows.Forms.LinkLabel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.llbSettings = new System.Windows.Forms.LinkLabel();
            this.llbHelp = new System.Windows.Forms.LinkLabel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.tiMainPage = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.reflectionLabel3 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.llbConfig = new System.Windows.Forms.LinkLabel();
            this.llbControlpanel = new System.Windows.Forms.LinkLabel();
            this.llbCalc = new System.Windows.Forms.LinkLabel();
            this.llbSync = new System.Windows.Forms.LinkLabel();
            this.llbSnippet = new System.Windows.Forms.LinkLabel();
            this.llbClear = new System.Windows.Forms.LinkLabel();
            this.llbIexplore = new System.Windows.Forms.LinkLabel();
            this.llbCmD = new System.Windows.Forms.LinkLabel();
            this.llbDef = new System.Windows.Forms.LinkLabel();
            this.PictureBox4 = new System.Windows.Forms.PictureBox();
            this.llbFax = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.llbWPS = new System.Windows.Forms.LinkLabel();
            this.llbPermon = new System.Windows.Forms.LinkLabel();
            this.tiSystem = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.llbEucedit = new System.Windows.Forms.LinkLabel();
            this.llbSidebar = new System.Windows.Forms.LinkLabel();
            this.llbWMC = new System.Windows.Forms.LinkLabel();
            this.llbDVDstudio = new System.Windows.Forms.LinkLabel();
            this.llbCharmap = new System.Windows.Forms.LinkLabel();
            this.llbSoundrec = new System.Windows.Forms.LinkLabel();
            this.llbMediapl = new System.Windows.Forms.LinkLabel();
            this.llbWordpad = new System.Windows.Forms.LinkLabel();
            this.llbNotes = new System.Windows.Forms.LinkLabel();
            this.llbNotepad = new System.Windows.Forms.LinkLabel();
            this.llbPaint = new System.Windows.Forms.LinkLabel();
            this.llbExplorer = new System.Windows.Forms.LinkLabel();
            this.picCateg123 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tiStandart = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.reflectionLabel4 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.llbPicMan = new System.Windows.Forms.LinkLabel();
            this.llbWord = new System.Windows.Forms.LinkLabel();
            this.llbOneNote = new System.Windows.Forms.LinkLabel();
            this.llbGroove = new System.Windows.Forms.LinkLabel();
            this.llbOutlook = new System.Windows.Forms.LinkLabel();
            this.llbInfoPath = new System.Windows.Forms.LinkLabel();
            this.llbPublisher = new System.Windows.Forms.LinkLabel();
            this.llbAccess = new System.Windows.Forms.LinkLabel();
            this.llbExcel = new System.Windows.Forms.LinkLabel();
            this.llbPowerPoint = new System.Windows.Forms.LinkLabel();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tiOffice = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tiMy = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.reflectionLabel5 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.llbHelp2 = new System.Windows.Forms.LinkLabel();
            this.llbClose = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.llbImport = new System.Windows.Forms.LinkLabel();
            this.llbRestore = new System.Windows.Forms.LinkLabel();
            this.llbReserve = new System.Windows.Forms.LinkLabel();
            this.llbDel = new System.Windows.Forms.LinkLabel();
            this.llbEdit = new System.Windows.Forms.LinkLabel();
            this.llbNew = new System.Windows.Forms.LinkLabel();
            this.picDb = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tiDataBase = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tiFiles = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tiFolders = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tiGame = new DevComponents.DotNetBar.TabItem(this.components);
            this.sfdCreate = new System.Windows.Forms.SaveFileDialog();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.tmrEnd = new System.Windows.Forms.Timer(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.ni = new System.Windows.Forms.NotifyIcon(this.components);
            this.tmrSort = new System.Windows.Forms.Timer(this.components);
            this.galleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem40 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.fbdImport = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.brAddress)).BeginInit();
            this.brAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tcp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCateg123)).BeginInit();
            this.tabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDb)).BeginInit();
            this.SuspendLayout();
            // 
            // brAddress
            // 
            this.brAddress.AntiAlias = true;
            this.brAddress.CanUndock = false;
            this.brAddress.Controls.Add(this.crbAdr);
            this.brAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.brAddress.FadeEffect = true;
            this.brAddress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.brAddress.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itcNavigation,
            this.controlContainerItem1,
            this.biHome,
            this.itcSearching});
            this.brAddress.Location = new System.Drawing.Point(0, 0);
            this.brAddress.Name = "brAddress";
            this.brAddress.RoundCorners = false;
            this.brAddress.Size = new System.Drawing.Size(794, 33);
            this.brAddress.Stretch = true;
            this.brAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.brAddress.TabIndex = 0;
            this.brAddress.TabStop = false;
            // 
            // crbAdr
            // 
            this.crbAdr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crbAdr.AutoSize = true;
            this.crbAdr.BackgroundStyle.Class = "CrumbBarBackgroundKey";
            this.crbAdr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.crbAdr.Items.Add(this.cbiMain);
            this.crbAdr.Location = new System.Drawing.Point(67, 4);
            this.crbAdr.Name = "crbAdr";
            this.crbAdr.SelectedItem = this.cbiMain;
            this.crbAdr.Size = new System.Drawing.Size(424, 24);
            this.crbAdr.Style = DevComponents.DotNetBar.eCrumbBarStyle.Office2007;
            this.crbAdr.TabIndex = 35;
            this.crbAdr.SelectedItemChanged += new DevComponents.DotNetBar.CrumBarSelectionEventHandler(this.crbAdr_SelectedItemChanged);
            this.crbAdr.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.crbAdr.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiMain
            // 
            this.cbiMain.Image = ((System.Drawing.Image)(resources.GetObject("cbiMain.Image")));
            this.cbiMain.Name = "cbiMain";
            this.cbiMain.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbiApps,
            this.cbiGames,
            this.cbiDirs,
            this.cbiFiles,
            this.cbiStandart,
            this.cbiOffice,
            this.cbiSystem,
            this.cbiDatabase});
            this.cbiMain.Tag = "main";
            this.cbiMain.Text = "Главная страница";
            this.cbiMain.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiMain.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiApps
            // 
            this.cbiApps.Image = ((System.Drawing.Image)(resources.GetObject("cbiApps.Image")));
            this.cbiApps.Name = "cbiApps";
            this.cbiApps.Tag = "apps";
            this.cbiApps.Text = "Мои приложения";
            this.cbiApps.Click += new System.EventHandler(this.cbiApps_Click);
            this.cbiApps.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiApps.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiGames
            // 
            this.cbiGames.Image = ((System.Drawing.Image)(resources.GetObject("cbiGames.Image")));
            this.cbiGames.Name = "cbiGames";
            this.cbiGames.Tag = "games";
            this.cbiGames.Text = "Мои игры";
            this.cbiGames.Click += new System.EventHandler(this.cbiGames_Click);
            this.cbiGames.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiGames.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiDirs
            // 
            this.cbiDirs.Image = ((System.Drawing.Image)(resources.GetObject("cbiDirs.Image")));
            this.cbiDirs.Name = "cbiDirs";
            this.cbiDirs.Tag = "dirs";
            this.cbiDirs.Text = "Мои папки";
            this.cbiDirs.Click += new System.EventHandler(this.cbiDirs_Click);
            this.cbiDirs.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiDirs.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiFiles
            // 
            this.cbiFiles.Image = ((System.Drawing.Image)(resources.GetObject("cbiFiles.Image")));
            this.cbiFiles.Name = "cbiFiles";
            this.cbiFiles.Tag = "files";
            this.cbiFiles.Text = "Мои файлы";
            this.cbiFiles.Click += new System.EventHandler(this.cbiFiles_Click);
            this.cbiFiles.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiFiles.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiStandart
            // 
            this.cbiStandart.Image = ((System.Drawing.Image)(resources.GetObject("cbiStandart.Image")));
            this.cbiStandart.Name = "cbiStandart";
            this.cbiStandart.Tag = "standart";
            this.cbiStandart.Text = "Стандартные приложения";
            this.cbiStandart.Click += new System.EventHandler(this.cbiStandart_Click);
            this.cbiStandart.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiStandart.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiOffice
            // 
            this.cbiOffice.Image = ((System.Drawing.Image)(resources.GetObject("cbiOffice.Image")));
            this.cbiOffice.Name = "cbiOffice";
            this.cbiOffice.Tag = "office";
            this.cbiOffice.Text = "Офисные приложения";
            this.cbiOffice.Click += new System.EventHandler(this.cbiOffice_Click);
            this.cbiOffice.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiOffice.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiSystem
            // 
            this.cbiSystem.Image = ((System.Drawing.Image)(resources.GetObject("cbiSystem.Image")));
            this.cbiSystem.Name = "cbiSystem";
            this.cbiSystem.Tag = "system";
            this.cbiSystem.Text = "Системные приложения";
            this.cbiSystem.Click += new System.EventHandler(this.cbiSystem_Click);
            this.cbiSystem.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiSystem.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // cbiDatabase
            // 
            this.cbiDatabase.Image = ((System.Drawing.Image)(resources.GetObject("cbiDatabase.Image")));
            this.cbiDatabase.Name = "cbiDatabase";
            this.cbiDatabase.Tag = "db";
            this.cbiDatabase.Text = "База данных";
            this.cbiDatabase.Click += new System.EventHandler(this.cbiDatabase_Click);
            this.cbiDatabase.MouseEnter += new System.EventHandler(this.crbAdr_MouseEnter);
            this.cbiDatabase.MouseLeave += new System.EventHandler(this.crbAdr_MouseLeave);
            // 
            // itcNavigation
            // 
            this.itcNavigation.ItemSpacing = 0;
            this.itcNavigation.Name = "itcNavigation";
            this.itcNavigation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biBack,
            this.biForward});
            this.itcNavigation.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // biBack
            // 
            this.biBack.Image = ((System.Drawing.Image)(resources.GetObject("biBack.Image")));
            this.biBack.ImagePaddingHorizontal = 8;
            this.biBack.Name = "biBack";
            this.biBack.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltBksp);
            this.superTooltip1.SetSuperTooltip(this.biBack, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Назад", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.biBack.Click += new System.EventHandler(this.biBack_Click);
            this.biBack.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biBack_MouseMove);
            // 
            // biForward
            // 
            this.biForward.Image = ((System.Drawing.Image)(resources.GetObject("biForward.Image")));
            this.biForward.ImagePaddingHorizontal = 8;
            this.biForward.Name = "biForward";
            this.superTooltip1.SetSuperTooltip(this.biForward, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Вперед", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.biForward.Click += new System.EventHandler(this.biForward_Click);
            this.biForward.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biForward.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biForward_MouseMove);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.crbAdr;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // biHome
            // 
            this.biHome.Image = ((System.Drawing.Image)(resources.GetObject("biHome.Image")));
            this.biHome.ImagePaddingHorizontal = 8;
            this.biHome.Name = "biHome";
            this.biHome.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.biHome.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem28,
            this.buttonItem30,
            this.buttonItem31,
            this.buttonItem32});
            this.superTooltip1.SetSuperTooltip(this.biHome, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Вернуться на главную страницу", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.biHome.Click += new System.EventHandler(this.biHome_Click);
            this.biHome.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biHome.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biHome_MouseMove);
            // 
            // buttonItem28
            // 
            this.buttonItem28.BeginGroup = true;
            this.buttonItem28.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem28.Image")));
            this.buttonItem28.ImagePaddingHorizontal = 8;
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.Text = "Мои приложения";
            this.buttonItem28.Click += new System.EventHandler(this.bilapps_Click);
            this.buttonItem28.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.buttonItem28.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonItem28_MouseMove);
            // 
            // buttonItem30
            // 
            this.buttonItem30.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem30.Image")));
            this.buttonItem30.ImagePaddingHorizontal = 8;
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Text = "Мои игры";
            this.buttonItem30.Click += new System.EventHandler(this.bilgames_Click);
            this.buttonItem30.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.buttonItem30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonItem30_MouseMove);
            // 
            // buttonItem31
            // 
            this.buttonItem31.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem31.Image")));
            this.buttonItem31.ImagePaddingHorizontal = 8;
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.Text = "Мои папки";
            this.buttonItem31.Click += new System.EventHandler(this.bildirs_Click);
            this.buttonItem31.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.buttonItem31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonItem31_MouseMove);
            // 
            // buttonItem32
            // 
            this.buttonItem32.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem32.Image")));
            this.buttonItem32.ImagePaddingHorizontal = 8;
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "Мои файлы";
            this.buttonItem32.Click += new System.EventHandler(this.bilfiles_Click);
            this.buttonItem32.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.buttonItem32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonItem32_MouseMove);
            // 
            // itcSearching
            // 
            this.itcSearching.Name = "itcSearching";
            this.itcSearching.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbiSearch,
            this.biSearch});
            this.itcSearching.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // cbiSearch
            // 
            this.cbiSearch.ComboWidth = 200;
            this.cbiSearch.DropDownHeight = 106;
            this.cbiSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbiSearch.ItemHeight = 16;
            this.cbiSearch.Name = "cbiSearch";
            this.superTooltip1.SetSuperTooltip(this.cbiSearch, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Ключевое слово для поиска", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.cbiSearch.WatermarkText = "Введите строку для поиска";
            this.cbiSearch.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.cbiSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cbiSearch_MouseMove);
            this.cbiSearch.TextChanged += new System.EventHandler(this.cbiSearch_TextChanged);
            // 
            // biSearch
            // 
            this.biSearch.Image = ((System.Drawing.Image)(resources.GetObject("biSearch.Image")));
            this.biSearch.ImagePaddingHorizontal = 8;
            this.biSearch.Name = "biSearch";
            this.biSearch.PopupType = DevComponents.DotNetBar.ePopupType.ToolBar;
            this.biSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.biSearch.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkWords,
            this.chkShift});
            this.superTooltip1.SetSuperTooltip(this.biSearch, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Начать поиск", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.biSearch.Click += new System.EventHandler(this.biSearch_Click);
            this.biSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.biSearch_MouseDown);
            this.biSearch.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biSearch_MouseMove);
            // 
            // chkWords
            // 
            this.chkWords.AutoCollapseOnClick = false;
            this.chkWords.Name = "chkWords";
            this.superTooltip1.SetSuperTooltip(this.chkWords, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Искать слова целиком", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkWords.Text = "Слова целиком";
            this.chkWords.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.chkWords.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkWords_MouseMove);
            // 
            // chkShift
            // 
            this.chkShift.AutoCollapseOnClick = false;
            this.chkShift.Name = "chkShift";
            this.superTooltip1.SetSuperTooltip(this.chkShift, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Искать, учитывая регистр символов", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkShift.Text = "С учетом регистра";
            this.chkShift.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.chkShift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkShift_MouseMove);
            // 
            // brStatus
            // 
            this.brStatus.AccessibleDescription = "Строка состояния (bar1)";
            this.brStatus.AccessibleName = "Строка состояния";
            this.brStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.brStatus.AntiAlias = true;
            this.brStatus.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.brStatus.CanCustomize = false;
            this.brStatus.CanDockLeft = false;
            this.brStatus.CanDockRight = false;
            this.brStatus.CanDockTab = false;
            this.brStatus.CanDockTop = false;
            this.brStatus.CanReorderTabs = false;
            this.brStatus.CanUndock = false;
            this.brStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.brStatus.FadeEffect = true;
            this.brStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.itemContainer1,
            this.itemContainer2,
            this.lihint});
            this.brStatus.ItemSpacing = 2;
            this.brStatus.Location = new System.Drawing.Point(0, 543);
            this.brStatus.Name = "brStatus";
            this.brStatus.RoundCorners = false;
            this.brStatus.Size = new System.Drawing.Size(794, 25);
            this.brStatus.Stretch = true;
            this.brStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.brStatus.TabIndex = 6;
            this.brStatus.TabStop = false;
            this.brStatus.Text = "Строка состояния";
            this.brStatus.Visible = false;
            // 
            // itemContainer3
            // 
            this.itemContainer3.BeginGroup = true;
            this.itemContainer3.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 16);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem33,
            this.buttonItem34,
            this.buttonItem35,
            this.buttonItem36});
            this.itemContainer3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem33
            // 
            this.buttonItem33.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem33.Image")));
            this.buttonItem33.ImagePaddingHorizontal = 8;
            this.buttonItem33.Name = "buttonItem33";
            this.superTooltip1.SetSuperTooltip(this.buttonItem33, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Мои приложения", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem33.Text = "buttonItem33";
            this.buttonItem33.Click += new System.EventHandler(this.buttonItem33_Click);
            // 
            // buttonItem34
            // 
            this.buttonItem34.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem34.Image")));
            this.buttonItem34.ImagePaddingHorizontal = 8;
            this.buttonItem34.Name = "buttonItem34";
            this.superTooltip1.SetSuperTooltip(this.buttonItem34, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Мои игры", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem34.Text = "buttonItem34";
            this.buttonItem34.Click += new System.EventHandler(this.buttonItem34_Click);
            // 
            // buttonItem35
            // 
            this.buttonItem35.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem35.Image")));
            this.buttonItem35.ImagePaddingHorizontal = 8;
            this.buttonItem35.Name = "buttonItem35";
            this.superTooltip1.SetSuperTooltip(this.buttonItem35, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Мои папки", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem35.Text = "buttonItem35";
            this.buttonItem35.Click += new System.EventHandler(this.buttonItem35_Click);
            // 
            // buttonItem36
            // 
            this.buttonItem36.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem36.Image")));
            this.buttonItem36.ImagePaddingHorizontal = 8;
            this.buttonItem36.Name = "buttonItem36";
            this.superTooltip1.SetSuperTooltip(this.buttonItem36, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Мои файлы", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem36.Text = "buttonItem36";
            this.buttonItem36.Click += new System.EventHandler(this.buttonItem36_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.MinimumSize = new System.Drawing.Size(160, 16);
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.liCount});
            this.itemContainer1.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // liCount
            // 
            this.liCount.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.liCount.Name = "liCount";
            this.liCount.Text = "Записей в категории: 0/0              ";
            // 
            // itemContainer2
            // 
            this.itemContainer2.MinimumSize = new System.Drawing.Size(120, 16);
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.licur});
            this.itemContainer2.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // licur
            // 
            this.licur.BeginGroup = true;
            this.licur.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.licur.Name = "licur";
            this.licur.Text = "Текущая запись: 0";
            // 
            // lihint
            // 
            this.lihint.BeginGroup = true;
            this.lihint.Name = "lihint";
            // 
            // brMain
            // 
            this.brMain.AccessibleDescription = "DotNetBar Bar (brMain)";
            this.brMain.AccessibleName = "DotNetBar Bar";
            this.brMain.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.brMain.AntiAlias = true;
            this.brMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("brMain.BackgroundImage")));
            this.brMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.brMain.BarType = DevComponents.DotNetBar.eBarType.MenuBar;
            this.brMain.CanUndock = false;
            this.brMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.brMain.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.brMain.FadeEffect = true;
            this.brMain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.brMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biFile,
            this.biView,
            this.biServe,
            this.biDatabase,
            this.biNewRecord,
            this.biEdit,
            this.biDelete,
            this.icQuick,
            this.biHelp});
            this.brMain.ItemSpacing = 10;
            this.brMain.Location = new System.Drawing.Point(0, 33);
            this.brMain.MaximumSize = new System.Drawing.Size(0, 32);
            this.brMain.MinimumSize = new System.Drawing.Size(0, 32);
            this.brMain.Name = "brMain";
            this.brMain.RoundCorners = false;
            this.brMain.Size = new System.Drawing.Size(794, 32);
            this.brMain.Stretch = true;
            this.brMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.brMain.TabIndex = 1;
            this.brMain.TabStop = false;
            // 
            // biFile
            // 
            this.biFile.AutoExpandOnClick = true;
            this.biFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(63)))), ((int)(((byte)(120)))));
            this.biFile.Image = ((System.Drawing.Image)(resources.GetObject("biFile.Image")));
            this.biFile.ImagePaddingHorizontal = 8;
            this.biFile.ImagePaddingVertical = 16;
            this.biFile.Name = "biFile";
            this.biFile.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.biFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biCreate,
            this.biSelectall,
            this.biInverse,
            this.biViews,
            this.biProperties,
            this.biExit});
            this.superTooltip1.SetSuperTooltip(this.biFile, new DevComponents.DotNetBar.SuperTooltipInfo("Главное меню", "", "Щелчок по кнопке \"Упорядочить\" меняет сортировку ярлыков", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.biFile.Text = " &Упорядочить";
            this.biFile.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biFile.MouseHover += new System.EventHandler(this.biFile_MouseHover);
            // 
            // biCreate
            // 
            this.biCreate.ImagePaddingHorizontal = 8;
            this.biCreate.Name = "biCreate";
            this.biCreate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biApps,
            this.biGames,
            this.biFolders,
            this.biFiles});
            this.biCreate.Text = "&Создать";
            this.biCreate.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            // 
            // biApps
            // 
            this.biApps.Image = ((System.Drawing.Image)(resources.GetObject("biApps.Image")));
            this.biApps.ImagePaddingHorizontal = 8;
            this.biApps.Name = "biApps";
            this.biApps.Text = "Ярлык для запуска приложений";
            this.biApps.Click += new System.EventHandler(this.biApps_Click);
            // 
            // biGames
            // 
            this.biGames.Image = ((System.Drawing.Image)(resources.GetObject("biGames.Image")));
            this.biGames.ImagePaddingHorizontal = 8;
            this.biGames.Name = "biGames";
            this.biGames.Text = "Ярлык для запуска игр";
            this.biGames.Click += new System.EventHandler(this.biGames_Click);
            // 
            // biFolders
            // 
            this.biFolders.Image = ((System.Drawing.Image)(resources.GetObject("biFolders.Image")));
            this.biFolders.ImagePaddingHorizontal = 8;
            this.biFolders.Name = "biFolders";
            this.biFolders.Text = "Ярлык для открытия папок";
            this.biFolders.Click += new System.EventHandler(this.biFolders_Click);
            // 
            // biFiles
            // 
            this.biFiles.Image = ((System.Drawing.Image)(resources.GetObject("biFiles.Image")));
            this.biFiles.ImagePaddingHorizontal = 8;
            this.biFiles.Name = "biFiles";
            this.biFiles.Text = "Ярлык для открытия файлов";
            this.biFiles.Click += new System.EventHandler(this.biFiles_Click);
            // 
            // biSelectall
            // 
            this.biSelectall.BeginGroup = true;
            this.biSelectall.Image = ((System.Drawing.Image)(resources.GetObject("biSelectall.Image")));
            this.biSelectall.ImagePaddingHorizontal = 8;
            this.biSelectall.Name = "biSelectall";
            this.biSelectall.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.biSelectall.Text = "&Выделить все";
            this.biSelectall.Click += new System.EventHandler(this.biSelectall_Click);
            this.biSelectall.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            // 
            // biInverse
            // 
            this.biInverse.Image = ((System.Drawing.Image)(resources.GetObject("biInverse.Image")));
            this.biInverse.ImagePaddingHorizontal = 8;
            this.biInverse.Name = "biInverse";
            this.biInverse.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.biInverse.Text = "&Обратить выделение";
            this.biInverse.Click += new System.EventHandler(this.biInverse_Click);
            this.biInverse.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            // 
            // biViews
            // 
            this.biViews.Image = ((System.Drawing.Image)(resources.GetObject("biViews.Image")));
            this.biViews.ImagePaddingHorizontal = 8;
            this.biViews.Name = "biViews";
            this.biViews.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.biViews.Text = "&Раскладка";
            this.biViews.Click += new System.EventHandler(this.biViews_Click);
            this.biViews.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            // 
            // biProperties
            // 
            this.biProperties.BeginGroup = true;
            this.biProperties.Image = ((System.Drawing.Image)(resources.GetObject("biProperties.Image")));
            this.biProperties.ImagePaddingHorizontal = 8;
            this.biProperties.Name = "biProperties";
            this.biProperties.Text = "Св&ойства";
            this.biProperties.Click += new System.EventHandler(this.biProperties_Click);
            this.biProperties.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            // 
            // biExit
            // 
            this.biExit.BeginGroup = true;
            this.biExit.Image = ((System.Drawing.Image)(resources.GetObject("biExit.Image")));
            this.biExit.ImagePaddingHorizontal = 8;
            this.biExit.Name = "biExit";
            this.biExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF4);
            this.biExit.Text = "В&ыход";
            this.biExit.Click += new System.EventHandler(this.biExit_Click);
            this.biExit.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            // 
            // biView
            // 
            this.biView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(63)))), ((int)(((byte)(120)))));
            this.biView.Image = ((System.Drawing.Image)(resources.GetObject("biView.Image")));
            this.biView.ImagePaddingHorizontal = 8;
            this.biView.ImagePaddingVertical = 16;
            this.biView.Name = "biView";
            this.biView.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.biView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biExtraLarge,
            this.biHuge,
            this.biLarge,
            this.biSmall,
            this.biList,
            this.biTable,
            this.biTile});
            this.superTooltip1.SetSuperTooltip(this.biView, new DevComponents.DotNetBar.SuperTooltipInfo("Меню изменения вида папок и ярлыков", "", "Щелчок по кнопке \"Виды\" поочередно меняет вид папок", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.biView.Text = "&Виды";
            this.biView.Click += new System.EventHandler(this.biView_Click);
            this.biView.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biView_MouseMove);
            // 
            // biExtraLarge
            // 
            this.biExtraLarge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExtraLarge.Image = ((System.Drawing.Image)(resources.GetObject("biExtraLarge.Image")));
            this.biExtraLarge.ImagePaddingHorizontal = 8;
            this.biExtraLarge.Name = "biExtraLarge";
            this.biExtraLarge.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF7);
            this.biExtraLarge.Text = "&Огромные значки";
            this.biExtraLarge.Click += new System.EventHandler(this.biExtraLarge_Click);
            // 
            // biHuge
            // 
            this.biHuge.BeginGroup = true;
            this.biHuge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biHuge.Image = ((System.Drawing.Image)(resources.GetObject("biHuge.Image")));
            this.biHuge.ImagePaddingHorizontal = 8;
            this.biHuge.Name = "biHuge";
            this.biHuge.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF6);
            this.biHuge.Text = "&Крупные значки";
            this.biHuge.Click += new System.EventHandler(this.biHuge_Click);
            // 
            // biLarge
            // 
            this.biLarge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biLarge.Image = ((System.Drawing.Image)(resources.GetObject("biLarge.Image")));
            this.biLarge.ImagePaddingHorizontal = 8;
            this.biLarge.Name = "biLarge";
            this.biLarge.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF5);
            this.biLarge.Text = "О&бычные значки";
            this.biLarge.Click += new System.EventHandler(this.biLarge_Click);
            // 
            // biSmall
            // 
            this.biSmall.BeginGroup = true;
            this.biSmall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSmall.Image = ((System.Drawing.Image)(resources.GetObject("biSmall.Image")));
            this.biSmall.ImagePaddingHorizontal = 8;
            this.biSmall.Name = "biSmall";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
