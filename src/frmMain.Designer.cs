using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SharpGallery
{
	internal partial class frmMain : System.Windows.Forms.Form
	{
		#region VS.NET Designer

		/// <summary>
		/// Designer-maintained layout; controls are laid out while suspended and resumed at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.fdAbrir = new System.Windows.Forms.OpenFileDialog();
			this.menuMain = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.mnuSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuLang = new System.Windows.Forms.MenuItem();
			this.mnuEnglish = new System.Windows.Forms.MenuItem();
			this.mnuPortBR = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.pboxTitle = new System.Windows.Forms.PictureBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.gpBoxSize = new System.Windows.Forms.GroupBox();
			this.colorDiag = new System.Windows.Forms.ColorDialog();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.fdBack = new System.Windows.Forms.OpenFileDialog();
			this.pbarLoad = new System.Windows.Forms.ProgressBar();
			this.tabImages = new System.Windows.Forms.TabPage();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.pboxPrev = new System.Windows.Forms.PictureBox();
			this.listFiles = new System.Windows.Forms.ListView();
			this.colFileName = new System.Windows.Forms.ColumnHeader();
			this.colImageSize = new System.Windows.Forms.ColumnHeader();
			this.colFileSize = new System.Windows.Forms.ColumnHeader();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.tabThumbnails = new System.Windows.Forms.TabPage();
			this.gpQuali = new System.Windows.Forms.GroupBox();
			this.txtQuali = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.trackQuali = new System.Windows.Forms.TrackBar();
			this.gpBorder = new System.Windows.Forms.GroupBox();
			this.btnColor = new System.Windows.Forms.Button();
			this.lbColor = new System.Windows.Forms.Label();
			this.lbWidth = new System.Windows.Forms.Label();
			this.updBorder = new System.Windows.Forms.NumericUpDown();
			this.chkBorder = new System.Windows.Forms.CheckBox();
			this.gpFile = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSuf = new System.Windows.Forms.TextBox();
			this.txtPre = new System.Windows.Forms.TextBox();
			this.gpSize = new System.Windows.Forms.GroupBox();
			this.chkStretch = new System.Windows.Forms.CheckBox();
			this.chkCrop = new System.Windows.Forms.CheckBox();
			this.updHeight = new System.Windows.Forms.NumericUpDown();
			this.chkHeight = new System.Windows.Forms.CheckBox();
			this.updWidth = new System.Windows.Forms.NumericUpDown();
			this.chkWidth = new System.Windows.Forms.CheckBox();
			this.tabBImages = new System.Windows.Forms.TabPage();
			this.gpSBorder = new System.Windows.Forms.GroupBox();
			this.lbSWidth = new System.Windows.Forms.Label();
			this.lbSColor = new System.Windows.Forms.Label();
			this.btnSColor = new System.Windows.Forms.Button();
			this.updSBorder = new System.Windows.Forms.NumericUpDown();
			this.chkSBorder = new System.Windows.Forms.CheckBox();
			this.gpGig = new System.Windows.Forms.GroupBox();
			this.chkSHeight = new System.Windows.Forms.CheckBox();
			this.chkSWidth = new System.Windows.Forms.CheckBox();
			this.chkResize = new System.Windows.Forms.CheckBox();
			this.updSHeight = new System.Windows.Forms.NumericUpDown();
			this.updSWidth = new System.Windows.Forms.NumericUpDown();
			this.gpSQuali = new System.Windows.Forms.GroupBox();
			this.txtSQuali = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.trackSQuali = new System.Windows.Forms.TrackBar();
			this.gpWater = new System.Windows.Forms.GroupBox();
			this.btnWater = new System.Windows.Forms.Button();
			this.tabIndexTable = new System.Windows.Forms.TabPage();
			this.gpBorderT = new System.Windows.Forms.GroupBox();
			this.chkFlat = new System.Windows.Forms.CheckBox();
			this.btnColorT = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.updTableBorder = new System.Windows.Forms.NumericUpDown();
			this.pgTableS = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.chkSingle = new System.Windows.Forms.CheckBox();
			this.updCol = new System.Windows.Forms.NumericUpDown();
			this.updRow = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.updPad = new System.Windows.Forms.NumericUpDown();
			this.updSpace = new System.Windows.Forms.NumericUpDown();
			this.gpBox = new System.Windows.Forms.GroupBox();
			this.chkTableColor = new System.Windows.Forms.CheckBox();
			this.btnIndexTableBackground = new System.Windows.Forms.Button();
			this.txtTableBG = new System.Windows.Forms.TextBox();
			this.btnTableColor = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.tabIndexPages = new System.Windows.Forms.TabPage();
			this.gpCust = new System.Windows.Forms.GroupBox();
			this.btnIndexText = new System.Windows.Forms.Button();
			this.btnSourceCode = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtIndexTitle = new System.Windows.Forms.TextBox();
			this.btnImageI = new System.Windows.Forms.Button();
			this.txtIndexBG = new System.Windows.Forms.TextBox();
			this.btnColorIndex = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkTopNav = new System.Windows.Forms.CheckBox();
			this.chkBottomNav = new System.Windows.Forms.CheckBox();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.gpIndex = new System.Windows.Forms.GroupBox();
			this.cboTarget = new System.Windows.Forms.ComboBox();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.chkWindow = new System.Windows.Forms.CheckBox();
			this.lbTarget = new System.Windows.Forms.Label();
			this.tabImagePages = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnImagePageCode = new System.Windows.Forms.Button();
			this.btnText = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtImagePageTitle = new System.Windows.Forms.TextBox();
			this.btnImageP = new System.Windows.Forms.Button();
			this.txtImagePageBG = new System.Windows.Forms.TextBox();
			this.btnColorIP = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.chkTopIP = new System.Windows.Forms.CheckBox();
			this.chkBottomIP = new System.Windows.Forms.CheckBox();
			this.btnNav = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txtFileExt = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.tabNav = new System.Windows.Forms.TabControl();
			this.tabFinish = new System.Windows.Forms.TabPage();
			this.chkPages = new System.Windows.Forms.CheckBox();
			this.chkFullSize = new System.Windows.Forms.CheckBox();
			this.chkThumbs = new System.Windows.Forms.CheckBox();
			this.prgGen = new System.Windows.Forms.ProgressBar();
			this.btnGen = new System.Windows.Forms.Button();
			this.btnOpenDest = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.txtDest = new System.Windows.Forms.TextBox();
			this.folderDest = new System.Windows.Forms.FolderBrowserDialog();
			this.fdSave = new System.Windows.Forms.SaveFileDialog();
			this.fdProject = new System.Windows.Forms.OpenFileDialog();
			this.mnuTextColors = new System.Windows.Forms.ContextMenuStrip();
			this.mnuTextColor = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLinkColor = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuVisitedColor = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuActiveColor = new System.Windows.Forms.ToolStripMenuItem();
			this.tabImages.SuspendLayout();
			this.tabThumbnails.SuspendLayout();
			this.gpQuali.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackQuali)).BeginInit();
			this.gpBorder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updBorder)).BeginInit();
			this.gpFile.SuspendLayout();
			this.gpSize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updWidth)).BeginInit();
			this.tabBImages.SuspendLayout();
			this.gpSBorder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updSBorder)).BeginInit();
			this.gpGig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updSHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updSWidth)).BeginInit();
			this.gpSQuali.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackSQuali)).BeginInit();
			this.gpWater.SuspendLayout();
			this.tabIndexTable.SuspendLayout();
			this.gpBorderT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updTableBorder)).BeginInit();
			this.pgTableS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updCol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updRow)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updPad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updSpace)).BeginInit();
			this.gpBox.SuspendLayout();
			this.tabIndexPages.SuspendLayout();
			this.gpCust.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.gpIndex.SuspendLayout();
			this.tabImagePages.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabNav.SuspendLayout();
			this.tabFinish.SuspendLayout();
			this.SuspendLayout();
			// 
			// fdAbrir
			// 
			this.fdAbrir.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.GIF;*.TIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GIF;*.TI" +
				"F;*.PNG|All files (*.*)|*.*";
			this.fdAbrir.Multiselect = true;
			this.fdAbrir.ShowReadOnly = true;
			// 
			// menuMain
			// 
			this.menuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.menuItem1,
																									 this.mnuLang,
																									 this.mnuHelp});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									  this.mnuOpen,
																									  this.mnuNew,
																									  this.mnuSave,
																									  this.mnuSaveAs,
																									  this.menuItem10,
																									  this.mnuExit});
			this.menuItem1.Text = "&File";
			// 
			// mnuOpen
			// 
			this.mnuOpen.Index = 0;
			this.mnuOpen.Text = "&Open project";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuNew
			// 
			this.mnuNew.Index = 1;
			this.mnuNew.Text = "&New project";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Index = 2;
			this.mnuSave.Text = "&Save";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Index = 3;
			this.mnuSaveAs.Text = "Save &As...";
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 4;
			this.menuItem10.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 5;
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuLang
			// 
			this.mnuLang.Index = 1;
			this.mnuLang.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.mnuEnglish,
																									 this.mnuPortBR});
			this.mnuLang.RadioCheck = true;
			this.mnuLang.Text = "&Language";
			// 
			// mnuEnglish
			// 
			this.mnuEnglish.Checked = true;
			this.mnuEnglish.Index = 0;
			this.mnuEnglish.RadioCheck = true;
			this.mnuEnglish.Text = "English";
			this.mnuEnglish.Click += new System.EventHandler(this.mnuEnglish_Click);
			// 
			// mnuPortBR
			// 
			this.mnuPortBR.Index = 1;
			this.mnuPortBR.RadioCheck = true;
			this.mnuPortBR.Text = "Português (Brasil)";
			this.mnuPortBR.Click += new System.EventHandler(this.mnuPortBR_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 2;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.menuItem2});
			this.mnuHelp.Text = "&Help";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&About";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// pboxTitle
			// 
			this.pboxTitle.Image = ((System.Drawing.Image)(resources.GetObject("pboxTitle.Image")));
			this.pboxTitle.Location = new System.Drawing.Point(0, 0);
			this.pboxTitle.Name = "pboxTitle";
			this.pboxTitle.Size = new System.Drawing.Size(516, 66);
			this.pboxTitle.TabIndex = 7;
			this.pboxTitle.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnClose.Location = new System.Drawing.Point(444, 336);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(66, 24);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// gpBoxSize
			// 
			this.gpBoxSize.Location = new System.Drawing.Point(16, 16);
			this.gpBoxSize.Name = "gpBoxSize";
			this.gpBoxSize.Size = new System.Drawing.Size(264, 112);
			this.gpBoxSize.TabIndex = 0;
			this.gpBoxSize.TabStop = false;
			// 
			// btnNext
			// 
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNext.Location = new System.Drawing.Point(354, 336);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(72, 24);
			this.btnNext.TabIndex = 9;
			this.btnNext.Text = "Next >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnBack
			// 
			this.btnBack.Enabled = false;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBack.Location = new System.Drawing.Point(276, 336);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(72, 24);
			this.btnBack.TabIndex = 10;
			this.btnBack.Text = "< Back";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// fdBack
			// 
			this.fdBack.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.GIF;*.TIFF;*.TIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GI" +
				"F;*.TIFF;*.TIF;*.PNG|All files (*.*)|*.*";
			this.fdBack.ShowReadOnly = true;
			// 
			// pbarLoad
			// 
			this.pbarLoad.Location = new System.Drawing.Point(8, 340);
			this.pbarLoad.Name = "pbarLoad";
			this.pbarLoad.Size = new System.Drawing.Size(260, 16);
			this.pbarLoad.TabIndex = 11;
			this.pbarLoad.Visible = false;
			// 
			// tabImages
			// 
			this.tabImages.BackColor = System.Drawing.SystemColors.Menu;
			this.tabImages.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.btnMoveUp,
																							this.label1,
																							this.txtTitle,
																							this.btnClear,
																							this.btnAdd,
																							this.btnRemove,
																							this.pboxPrev,
																							this.listFiles,
																							this.btnMoveDown});
			this.tabImages.Location = new System.Drawing.Point(4, 22);
			this.tabImages.Name = "tabImages";
			this.tabImages.Size = new System.Drawing.Size(496, 232);
			this.tabImages.TabIndex = 0;
			this.tabImages.Text = "Images list";
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.BackColor = System.Drawing.SystemColors.Control;
			this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMoveUp.Location = new System.Drawing.Point(406, 137);
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.Size = new System.Drawing.Size(80, 26);
			this.btnMoveUp.TabIndex = 9;
			this.btnMoveUp.Text = "UP";
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 204);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "Title:";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(44, 200);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(268, 20);
			this.txtTitle.TabIndex = 7;
			this.txtTitle.Text = "";
			this.txtTitle.LostFocus += new System.EventHandler(this.txtTitle_Leave);
			// 
			// btnClear
			// 
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnClear.Location = new System.Drawing.Point(324, 196);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(162, 24);
			this.btnClear.TabIndex = 6;
			this.btnClear.Text = "CLEAR LIST";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnAdd.Location = new System.Drawing.Point(324, 137);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 26);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "+  ADD FILES";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnRemove.Location = new System.Drawing.Point(324, 166);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(80, 26);
			this.btnRemove.TabIndex = 4;
			this.btnRemove.Text = "-  REMOVE";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// pboxPrev
			// 
			this.pboxPrev.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pboxPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pboxPrev.Location = new System.Drawing.Point(324, 12);
			this.pboxPrev.Name = "pboxPrev";
			this.pboxPrev.Size = new System.Drawing.Size(160, 120);
			this.pboxPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pboxPrev.TabIndex = 5;
			this.pboxPrev.TabStop = false;
			// 
			// listFiles
			// 
			this.listFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.colFileName,
																						this.colImageSize,
																						this.colFileSize});
			this.listFiles.FullRowSelect = true;
			this.listFiles.GridLines = true;
			this.listFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listFiles.Location = new System.Drawing.Point(12, 12);
			this.listFiles.Name = "listFiles";
			this.listFiles.Size = new System.Drawing.Size(296, 176);
			this.listFiles.TabIndex = 3;
			this.listFiles.View = System.Windows.Forms.View.Details;
			this.listFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listFiles_KeyDown);
			this.listFiles.Click += new System.EventHandler(this.listFiles_Click);
			this.listFiles.LostFocus += new System.EventHandler(this.listFiles_LostFocus);
			// 
			// colFileName
			// 
			this.colFileName.Text = "File Name";
			this.colFileName.Width = 122;
			// 
			// colImageSize
			// 
			this.colImageSize.Text = "Image Size";
			this.colImageSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colImageSize.Width = 83;
			// 
			// colFileSize
			// 
			this.colFileSize.Text = "File Size";
			this.colFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colFileSize.Width = 69;
			// 
			// btnMoveDown
			// 
			this.btnMoveDown.BackColor = System.Drawing.SystemColors.Control;
			this.btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMoveDown.Location = new System.Drawing.Point(406, 166);
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.Size = new System.Drawing.Size(80, 26);
			this.btnMoveDown.TabIndex = 9;
			this.btnMoveDown.Text = "DOWN";
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			// 
			// tabThumbnails
			// 
			this.tabThumbnails.BackColor = System.Drawing.SystemColors.Menu;
			this.tabThumbnails.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.gpQuali,
																									this.gpBorder,
																									this.gpFile,
																									this.gpSize});
			this.tabThumbnails.Location = new System.Drawing.Point(4, 22);
			this.tabThumbnails.Name = "tabThumbnails";
			this.tabThumbnails.Size = new System.Drawing.Size(496, 232);
			this.tabThumbnails.TabIndex = 1;
			this.tabThumbnails.Text = "Thumbnails";
			// 
			// gpQuali
			// 
			this.gpQuali.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.txtQuali,
																						  this.label5,
																						  this.label4,
																						  this.trackQuali});
			this.gpQuali.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpQuali.Location = new System.Drawing.Point(186, 132);
			this.gpQuali.Name = "gpQuali";
			this.gpQuali.Size = new System.Drawing.Size(294, 84);
			this.gpQuali.TabIndex = 4;
			this.gpQuali.TabStop = false;
			this.gpQuali.Text = "Image quality (JPEG Compression)";
			// 
			// txtQuali
			// 
			this.txtQuali.BackColor = System.Drawing.SystemColors.Window;
			this.txtQuali.Location = new System.Drawing.Point(252, 24);
			this.txtQuali.MaxLength = 3;
			this.txtQuali.Name = "txtQuali";
			this.txtQuali.Size = new System.Drawing.Size(26, 20);
			this.txtQuali.TabIndex = 3;
			this.txtQuali.Text = "80";
			this.txtQuali.TextChanged += new System.EventHandler(this.txtQuali_TextChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(204, 54);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(66, 18);
			this.label5.TabIndex = 2;
			this.label5.Text = "High quality";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(6, 54);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 18);
			this.label4.TabIndex = 1;
			this.label4.Text = "Low quality";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// trackQuali
			// 
			this.trackQuali.LargeChange = 1;
			this.trackQuali.Location = new System.Drawing.Point(24, 18);
			this.trackQuali.Maximum = 100;
			this.trackQuali.Name = "trackQuali";
			this.trackQuali.Size = new System.Drawing.Size(222, 45);
			this.trackQuali.TabIndex = 0;
			this.trackQuali.TickFrequency = 5;
			this.trackQuali.Value = 80;
			this.trackQuali.Scroll += new System.EventHandler(this.trackQuali_Scroll);
			// 
			// gpBorder
			// 
			this.gpBorder.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.btnColor,
																					   this.lbColor,
																					   this.lbWidth,
																					   this.updBorder,
																					   this.chkBorder});
			this.gpBorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpBorder.Location = new System.Drawing.Point(18, 132);
			this.gpBorder.Name = "gpBorder";
			this.gpBorder.Size = new System.Drawing.Size(156, 84);
			this.gpBorder.TabIndex = 3;
			this.gpBorder.TabStop = false;
			// 
			// btnColor
			// 
			this.btnColor.BackColor = System.Drawing.Color.Black;
			this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnColor.ForeColor = System.Drawing.Color.Silver;
			this.btnColor.Location = new System.Drawing.Point(84, 48);
			this.btnColor.Name = "btnColor";
			this.btnColor.Size = new System.Drawing.Size(60, 18);
			this.btnColor.TabIndex = 4;
			this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// lbColor
			// 
			this.lbColor.Location = new System.Drawing.Point(84, 30);
			this.lbColor.Name = "lbColor";
			this.lbColor.Size = new System.Drawing.Size(54, 18);
			this.lbColor.TabIndex = 3;
			this.lbColor.Text = "Color:";
			// 
			// lbWidth
			// 
			this.lbWidth.Location = new System.Drawing.Point(12, 30);
			this.lbWidth.Name = "lbWidth";
			this.lbWidth.Size = new System.Drawing.Size(66, 18);
			this.lbWidth.TabIndex = 2;
			this.lbWidth.Text = "Width:";
			// 
			// updBorder
			// 
			this.updBorder.Location = new System.Drawing.Point(12, 48);
			this.updBorder.Maximum = new System.Decimal(new int[] {
																	  10,
																	  0,
																	  0,
																	  0});
			this.updBorder.Minimum = new System.Decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			this.updBorder.Name = "updBorder";
			this.updBorder.Size = new System.Drawing.Size(66, 20);
			this.updBorder.TabIndex = 1;
			this.updBorder.Value = new System.Decimal(new int[] {
																	1,
																	0,
																	0,
																	0});
			// 
			// chkBorder
			// 
			this.chkBorder.Checked = true;
			this.chkBorder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkBorder.Location = new System.Drawing.Point(12, 0);
			this.chkBorder.Name = "chkBorder";
			this.chkBorder.Size = new System.Drawing.Size(58, 18);
			this.chkBorder.TabIndex = 0;
			this.chkBorder.Text = "Border:";
			this.chkBorder.CheckedChanged += new System.EventHandler(this.chkBorder_CheckedChanged);
			// 
			// gpFile
			// 
			this.gpFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.label3,
																					 this.label2,
																					 this.txtSuf,
																					 this.txtPre});
			this.gpFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpFile.Location = new System.Drawing.Point(300, 18);
			this.gpFile.Name = "gpFile";
			this.gpFile.Size = new System.Drawing.Size(180, 102);
			this.gpFile.TabIndex = 2;
			this.gpFile.TabStop = false;
			this.gpFile.Text = "File Name:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 14);
			this.label3.TabIndex = 3;
			this.label3.Text = "Sufix:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Prefix:";
			// 
			// txtSuf
			// 
			this.txtSuf.Location = new System.Drawing.Point(48, 60);
			this.txtSuf.Name = "txtSuf";
			this.txtSuf.Size = new System.Drawing.Size(114, 20);
			this.txtSuf.TabIndex = 1;
			this.txtSuf.Text = "";
			// 
			// txtPre
			// 
			this.txtPre.Location = new System.Drawing.Point(48, 30);
			this.txtPre.Name = "txtPre";
			this.txtPre.Size = new System.Drawing.Size(114, 20);
			this.txtPre.TabIndex = 0;
			this.txtPre.Text = "tn_";
			// 
			// gpSize
			// 
			this.gpSize.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.chkStretch,
																					 this.chkCrop,
																					 this.updHeight,
																					 this.chkHeight,
																					 this.updWidth,
																					 this.chkWidth});
			this.gpSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpSize.Location = new System.Drawing.Point(18, 18);
			this.gpSize.Name = "gpSize";
			this.gpSize.Size = new System.Drawing.Size(270, 102);
			this.gpSize.TabIndex = 1;
			this.gpSize.TabStop = false;
			this.gpSize.Text = "Size:";
			// 
			// chkStretch
			// 
			this.chkStretch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkStretch.Location = new System.Drawing.Point(144, 78);
			this.chkStretch.Name = "chkStretch";
			this.chkStretch.Size = new System.Drawing.Size(114, 18);
			this.chkStretch.TabIndex = 5;
			this.chkStretch.Text = "Stretch to fit";
			this.chkStretch.CheckedChanged += new System.EventHandler(this.chkStretch_CheckedChanged);
			// 
			// chkCrop
			// 
			this.chkCrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCrop.Location = new System.Drawing.Point(18, 78);
			this.chkCrop.Name = "chkCrop";
			this.chkCrop.Size = new System.Drawing.Size(108, 18);
			this.chkCrop.TabIndex = 4;
			this.chkCrop.Text = "Crop to fit";
			this.chkCrop.CheckedChanged += new System.EventHandler(this.chkCrop_CheckedChanged);
			// 
			// updHeight
			// 
			this.updHeight.Increment = new System.Decimal(new int[] {
																		10,
																		0,
																		0,
																		0});
			this.updHeight.Location = new System.Drawing.Point(144, 48);
			this.updHeight.Maximum = new System.Decimal(new int[] {
																	  1000,
																	  0,
																	  0,
																	  0});
			this.updHeight.Minimum = new System.Decimal(new int[] {
																	  10,
																	  0,
																	  0,
																	  0});
			this.updHeight.Name = "updHeight";
			this.updHeight.Size = new System.Drawing.Size(112, 20);
			this.updHeight.TabIndex = 3;
			this.updHeight.Value = new System.Decimal(new int[] {
																	120,
																	0,
																	0,
																	0});
			// 
			// chkHeight
			// 
			this.chkHeight.Checked = true;
			this.chkHeight.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHeight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkHeight.Location = new System.Drawing.Point(144, 24);
			this.chkHeight.Name = "chkHeight";
			this.chkHeight.Size = new System.Drawing.Size(96, 18);
			this.chkHeight.TabIndex = 2;
			this.chkHeight.Text = "Height:";
			this.chkHeight.CheckedChanged += new System.EventHandler(this.chkHeight_CheckedChanged);
			// 
			// updWidth
			// 
			this.updWidth.Increment = new System.Decimal(new int[] {
																	   10,
																	   0,
																	   0,
																	   0});
			this.updWidth.Location = new System.Drawing.Point(18, 48);
			this.updWidth.Maximum = new System.Decimal(new int[] {
																	 1000,
																	 0,
																	 0,
																	 0});
			this.updWidth.Minimum = new System.Decimal(new int[] {
																	 10,
																	 0,
																	 0,
																	 0});
			this.updWidth.Name = "updWidth";
			this.updWidth.Size = new System.Drawing.Size(112, 20);
			this.updWidth.TabIndex = 1;
			this.updWidth.Value = new System.Decimal(new int[] {
																   120,
																   0,
																   0,
																   0});
			// 
			// chkWidth
			// 
			this.chkWidth.Checked = true;
			this.chkWidth.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWidth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWidth.Location = new System.Drawing.Point(18, 24);
			this.chkWidth.Name = "chkWidth";
			this.chkWidth.Size = new System.Drawing.Size(112, 18);
			this.chkWidth.TabIndex = 0;
			this.chkWidth.Text = "Width:";
			this.chkWidth.CheckedChanged += new System.EventHandler(this.chkWidth_CheckedChanged);
			// 
			// tabBImages
			// 
			this.tabBImages.BackColor = System.Drawing.SystemColors.Menu;
			this.tabBImages.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.gpSBorder,
																						 this.gpGig,
																						 this.gpSQuali,
																						 this.gpWater});
			this.tabBImages.Location = new System.Drawing.Point(4, 22);
			this.tabBImages.Name = "tabBImages";
			this.tabBImages.Size = new System.Drawing.Size(496, 232);
			this.tabBImages.TabIndex = 2;
			this.tabBImages.Text = "Images";
			// 
			// gpSBorder
			// 
			this.gpSBorder.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lbSWidth,
																						this.lbSColor,
																						this.btnSColor,
																						this.updSBorder,
																						this.chkSBorder});
			this.gpSBorder.Enabled = false;
			this.gpSBorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpSBorder.Location = new System.Drawing.Point(18, 132);
			this.gpSBorder.Name = "gpSBorder";
			this.gpSBorder.Size = new System.Drawing.Size(156, 84);
			this.gpSBorder.TabIndex = 1;
			this.gpSBorder.TabStop = false;
			// 
			// lbSWidth
			// 
			this.lbSWidth.Enabled = false;
			this.lbSWidth.Location = new System.Drawing.Point(12, 30);
			this.lbSWidth.Name = "lbSWidth";
			this.lbSWidth.Size = new System.Drawing.Size(66, 18);
			this.lbSWidth.TabIndex = 11;
			this.lbSWidth.Text = "Width:";
			// 
			// lbSColor
			// 
			this.lbSColor.Enabled = false;
			this.lbSColor.Location = new System.Drawing.Point(84, 30);
			this.lbSColor.Name = "lbSColor";
			this.lbSColor.Size = new System.Drawing.Size(54, 18);
			this.lbSColor.TabIndex = 12;
			this.lbSColor.Text = "Color:";
			// 
			// btnSColor
			// 
			this.btnSColor.BackColor = System.Drawing.Color.Black;
			this.btnSColor.Enabled = false;
			this.btnSColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSColor.ForeColor = System.Drawing.Color.Silver;
			this.btnSColor.Location = new System.Drawing.Point(84, 48);
			this.btnSColor.Name = "btnSColor";
			this.btnSColor.Size = new System.Drawing.Size(60, 18);
			this.btnSColor.TabIndex = 13;
			this.btnSColor.Click += new System.EventHandler(this.btnSColor_Click);
			// 
			// updSBorder
			// 
			this.updSBorder.Enabled = false;
			this.updSBorder.Location = new System.Drawing.Point(12, 48);
			this.updSBorder.Maximum = new System.Decimal(new int[] {
																	   10,
																	   0,
																	   0,
																	   0});
			this.updSBorder.Minimum = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			this.updSBorder.Name = "updSBorder";
			this.updSBorder.Size = new System.Drawing.Size(66, 20);
			this.updSBorder.TabIndex = 10;
			this.updSBorder.Value = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			// 
			// chkSBorder
			// 
			this.chkSBorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSBorder.Location = new System.Drawing.Point(12, 0);
			this.chkSBorder.Name = "chkSBorder";
			this.chkSBorder.Size = new System.Drawing.Size(58, 18);
			this.chkSBorder.TabIndex = 9;
			this.chkSBorder.Text = "Border:";
			this.chkSBorder.CheckedChanged += new System.EventHandler(this.chkSBorder_CheckedChanged);
			// 
			// gpGig
			// 
			this.gpGig.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.chkSHeight,
																					this.chkSWidth,
																					this.chkResize,
																					this.updSHeight,
																					this.updSWidth});
			this.gpGig.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpGig.Location = new System.Drawing.Point(18, 18);
			this.gpGig.Name = "gpGig";
			this.gpGig.Size = new System.Drawing.Size(270, 102);
			this.gpGig.TabIndex = 0;
			this.gpGig.TabStop = false;
			// 
			// chkSHeight
			// 
			this.chkSHeight.Checked = true;
			this.chkSHeight.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHeight.Enabled = false;
			this.chkSHeight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSHeight.Location = new System.Drawing.Point(144, 24);
			this.chkSHeight.Name = "chkSHeight";
			this.chkSHeight.Size = new System.Drawing.Size(104, 18);
			this.chkSHeight.TabIndex = 11;
			this.chkSHeight.Text = "Height: ";
			this.chkSHeight.CheckedChanged += new System.EventHandler(this.chkSHeight_CheckedChanged);
			// 
			// chkSWidth
			// 
			this.chkSWidth.Checked = true;
			this.chkSWidth.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSWidth.Enabled = false;
			this.chkSWidth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSWidth.Location = new System.Drawing.Point(18, 24);
			this.chkSWidth.Name = "chkSWidth";
			this.chkSWidth.Size = new System.Drawing.Size(104, 18);
			this.chkSWidth.TabIndex = 2;
			this.chkSWidth.Text = "Width:";
			this.chkSWidth.CheckedChanged += new System.EventHandler(this.chkSWidth_CheckedChanged);
			// 
			// chkResize
			// 
			this.chkResize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkResize.Location = new System.Drawing.Point(12, 0);
			this.chkResize.Name = "chkResize";
			this.chkResize.Size = new System.Drawing.Size(96, 18);
			this.chkResize.TabIndex = 1;
			this.chkResize.Text = "Resize images:";
			this.chkResize.CheckedChanged += new System.EventHandler(this.chkResize_CheckedChanged);
			// 
			// updSHeight
			// 
			this.updSHeight.Enabled = false;
			this.updSHeight.Increment = new System.Decimal(new int[] {
																		 10,
																		 0,
																		 0,
																		 0});
			this.updSHeight.Location = new System.Drawing.Point(144, 48);
			this.updSHeight.Maximum = new System.Decimal(new int[] {
																	   1000,
																	   0,
																	   0,
																	   0});
			this.updSHeight.Minimum = new System.Decimal(new int[] {
																	   10,
																	   0,
																	   0,
																	   0});
			this.updSHeight.Name = "updSHeight";
			this.updSHeight.Size = new System.Drawing.Size(112, 20);
			this.updSHeight.TabIndex = 10;
			this.updSHeight.Value = new System.Decimal(new int[] {
																	 500,
																	 0,
																	 0,
																	 0});
			// 
			// updSWidth
			// 
			this.updSWidth.Enabled = false;
			this.updSWidth.Increment = new System.Decimal(new int[] {
																		10,
																		0,
																		0,
																		0});
			this.updSWidth.Location = new System.Drawing.Point(18, 48);
			this.updSWidth.Maximum = new System.Decimal(new int[] {
																	  1000,
																	  0,
																	  0,
																	  0});
			this.updSWidth.Minimum = new System.Decimal(new int[] {
																	  10,
																	  0,
																	  0,
																	  0});
			this.updSWidth.Name = "updSWidth";
			this.updSWidth.Size = new System.Drawing.Size(112, 20);
			this.updSWidth.TabIndex = 9;
			this.updSWidth.Value = new System.Decimal(new int[] {
																	700,
																	0,
																	0,
																	0});
			// 
			// gpSQuali
			// 
			this.gpSQuali.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.txtSQuali,
																						   this.label6,
																						   this.label7,
																						   this.trackSQuali});
			this.gpSQuali.Enabled = false;
			this.gpSQuali.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpSQuali.Location = new System.Drawing.Point(186, 132);
			this.gpSQuali.Name = "gpSQuali";
			this.gpSQuali.Size = new System.Drawing.Size(294, 84);
			this.gpSQuali.TabIndex = 9;
			this.gpSQuali.TabStop = false;
			this.gpSQuali.Text = "Image quality (JPEG Compression)";
			// 
			// txtSQuali
			// 
			this.txtSQuali.BackColor = System.Drawing.SystemColors.Window;
			this.txtSQuali.Location = new System.Drawing.Point(252, 24);
			this.txtSQuali.MaxLength = 3;
			this.txtSQuali.Name = "txtSQuali";
			this.txtSQuali.Size = new System.Drawing.Size(26, 20);
			this.txtSQuali.TabIndex = 3;
			this.txtSQuali.Text = "80";
			this.txtSQuali.TextChanged += new System.EventHandler(this.txtSQuali_TextChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(204, 54);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 18);
			this.label6.TabIndex = 2;
			this.label6.Text = "High quality";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(6, 54);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(66, 18);
			this.label7.TabIndex = 1;
			this.label7.Text = "Low quality";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// trackSQuali
			// 
			this.trackSQuali.LargeChange = 1;
			this.trackSQuali.Location = new System.Drawing.Point(24, 18);
			this.trackSQuali.Maximum = 100;
			this.trackSQuali.Name = "trackSQuali";
			this.trackSQuali.Size = new System.Drawing.Size(222, 45);
			this.trackSQuali.TabIndex = 0;
			this.trackSQuali.TickFrequency = 5;
			this.trackSQuali.Value = 80;
			this.trackSQuali.Scroll += new System.EventHandler(this.trackSQuali_Scroll);
			// 
			// gpWater
			// 
			this.gpWater.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.btnWater});
			this.gpWater.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpWater.Location = new System.Drawing.Point(300, 18);
			this.gpWater.Name = "gpWater";
			this.gpWater.Size = new System.Drawing.Size(180, 102);
			this.gpWater.TabIndex = 1;
			this.gpWater.TabStop = false;
			this.gpWater.Text = "Water mark";
			// 
			// btnWater
			// 
			this.btnWater.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnWater.Location = new System.Drawing.Point(48, 42);
			this.btnWater.Name = "btnWater";
			this.btnWater.Size = new System.Drawing.Size(84, 23);
			this.btnWater.TabIndex = 10;
			this.btnWater.Text = "ADD...";
			this.btnWater.Click += new System.EventHandler(this.btnWater_Click);
			// 
			// tabIndexTable
			// 
			this.tabIndexTable.BackColor = System.Drawing.SystemColors.Menu;
			this.tabIndexTable.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.gpBorderT,
																							this.pgTableS,
																							this.groupBox1,
																							this.gpBox});
			this.tabIndexTable.Location = new System.Drawing.Point(4, 22);
			this.tabIndexTable.Name = "tabIndexTable";
			this.tabIndexTable.Size = new System.Drawing.Size(496, 232);
			this.tabIndexTable.TabIndex = 3;
			this.tabIndexTable.Text = "Index table";
			// 
			// gpBorderT
			// 
			this.gpBorderT.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkFlat,
																						this.btnColorT,
																						this.label13,
																						this.updTableBorder});
			this.gpBorderT.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpBorderT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gpBorderT.Location = new System.Drawing.Point(18, 132);
			this.gpBorderT.Name = "gpBorderT";
			this.gpBorderT.Size = new System.Drawing.Size(222, 84);
			this.gpBorderT.TabIndex = 4;
			this.gpBorderT.TabStop = false;
			this.gpBorderT.Text = "Borders:";
			// 
			// chkFlat
			// 
			this.chkFlat.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFlat.Location = new System.Drawing.Point(114, 30);
			this.chkFlat.Name = "chkFlat";
			this.chkFlat.Size = new System.Drawing.Size(72, 18);
			this.chkFlat.TabIndex = 5;
			this.chkFlat.Text = "Color:";
			this.chkFlat.CheckedChanged += new System.EventHandler(this.chkFlat_CheckedChanged);
			// 
			// btnColorT
			// 
			this.btnColorT.BackColor = System.Drawing.Color.Black;
			this.btnColorT.Enabled = false;
			this.btnColorT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnColorT.ForeColor = System.Drawing.Color.Silver;
			this.btnColorT.Location = new System.Drawing.Point(114, 48);
			this.btnColorT.Name = "btnColorT";
			this.btnColorT.Size = new System.Drawing.Size(90, 18);
			this.btnColorT.TabIndex = 4;
			this.btnColorT.Click += new System.EventHandler(this.btnColorT_Click);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 30);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(66, 18);
			this.label13.TabIndex = 2;
			this.label13.Text = "Width:";
			// 
			// updTableBorder
			// 
			this.updTableBorder.Location = new System.Drawing.Point(12, 48);
			this.updTableBorder.Maximum = new System.Decimal(new int[] {
																		   10,
																		   0,
																		   0,
																		   0});
			this.updTableBorder.Name = "updTableBorder";
			this.updTableBorder.Size = new System.Drawing.Size(90, 20);
			this.updTableBorder.TabIndex = 1;
			// 
			// pgTableS
			// 
			this.pgTableS.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.label8,
																					  this.chkSingle,
																					  this.updCol,
																					  this.updRow,
																					  this.label9});
			this.pgTableS.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.pgTableS.Location = new System.Drawing.Point(18, 18);
			this.pgTableS.Name = "pgTableS";
			this.pgTableS.Size = new System.Drawing.Size(222, 102);
			this.pgTableS.TabIndex = 2;
			this.pgTableS.TabStop = false;
			this.pgTableS.Text = "Table size:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(84, 18);
			this.label8.TabIndex = 2;
			this.label8.Text = "Columns:";
			// 
			// chkSingle
			// 
			this.chkSingle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSingle.Location = new System.Drawing.Point(12, 72);
			this.chkSingle.Name = "chkSingle";
			this.chkSingle.Size = new System.Drawing.Size(114, 18);
			this.chkSingle.TabIndex = 1;
			this.chkSingle.Text = "Single page";
			this.chkSingle.CheckedChanged += new System.EventHandler(this.chkSingle_CheckedChanged);
			// 
			// updCol
			// 
			this.updCol.Location = new System.Drawing.Point(12, 42);
			this.updCol.Maximum = new System.Decimal(new int[] {
																   1000,
																   0,
																   0,
																   0});
			this.updCol.Minimum = new System.Decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			this.updCol.Name = "updCol";
			this.updCol.Size = new System.Drawing.Size(90, 20);
			this.updCol.TabIndex = 0;
			this.updCol.Value = new System.Decimal(new int[] {
																 4,
																 0,
																 0,
																 0});
			// 
			// updRow
			// 
			this.updRow.Location = new System.Drawing.Point(120, 42);
			this.updRow.Maximum = new System.Decimal(new int[] {
																   1000,
																   0,
																   0,
																   0});
			this.updRow.Minimum = new System.Decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			this.updRow.Name = "updRow";
			this.updRow.Size = new System.Drawing.Size(90, 20);
			this.updRow.TabIndex = 0;
			this.updRow.Value = new System.Decimal(new int[] {
																 3,
																 0,
																 0,
																 0});
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(120, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 18);
			this.label9.TabIndex = 2;
			this.label9.Text = "Rows:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.label10,
																						this.label11,
																						this.updPad,
																						this.updSpace});
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(252, 18);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(228, 102);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Layout:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 30);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(84, 18);
			this.label10.TabIndex = 4;
			this.label10.Text = "Cell padding:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(120, 30);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(84, 18);
			this.label11.TabIndex = 3;
			this.label11.Text = "Cell spacing:";
			// 
			// updPad
			// 
			this.updPad.Location = new System.Drawing.Point(12, 48);
			this.updPad.Name = "updPad";
			this.updPad.Size = new System.Drawing.Size(90, 20);
			this.updPad.TabIndex = 0;
			this.updPad.Value = new System.Decimal(new int[] {
																 5,
																 0,
																 0,
																 0});
			// 
			// updSpace
			// 
			this.updSpace.Location = new System.Drawing.Point(120, 48);
			this.updSpace.Name = "updSpace";
			this.updSpace.Size = new System.Drawing.Size(90, 20);
			this.updSpace.TabIndex = 0;
			this.updSpace.Value = new System.Decimal(new int[] {
																   5,
																   0,
																   0,
																   0});
			// 
			// gpBox
			// 
			this.gpBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.chkTableColor,
																					this.btnIndexTableBackground,
																					this.txtTableBG,
																					this.btnTableColor,
																					this.label14});
			this.gpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.gpBox.Location = new System.Drawing.Point(252, 132);
			this.gpBox.Name = "gpBox";
			this.gpBox.Size = new System.Drawing.Size(228, 84);
			this.gpBox.TabIndex = 4;
			this.gpBox.TabStop = false;
			this.gpBox.Text = "Background:";
			// 
			// chkTableColor
			// 
			this.chkTableColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTableColor.Location = new System.Drawing.Point(150, 30);
			this.chkTableColor.Name = "chkTableColor";
			this.chkTableColor.Size = new System.Drawing.Size(60, 18);
			this.chkTableColor.TabIndex = 7;
			this.chkTableColor.Text = "Color:";
			this.chkTableColor.CheckedChanged += new System.EventHandler(this.chkTableColor_CheckedChanged);
			// 
			// btnIndexTableBackground
			// 
			this.btnIndexTableBackground.BackColor = System.Drawing.SystemColors.Control;
			this.btnIndexTableBackground.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnIndexTableBackground.Location = new System.Drawing.Point(115, 47);
			this.btnIndexTableBackground.Name = "btnIndexTableBackground";
			this.btnIndexTableBackground.Size = new System.Drawing.Size(22, 22);
			this.btnIndexTableBackground.TabIndex = 6;
			this.btnIndexTableBackground.Text = "...";
			this.btnIndexTableBackground.Click += new System.EventHandler(this.btnIndexTableBackground_Click);
			// 
			// txtTableBG
			// 
			this.txtTableBG.Location = new System.Drawing.Point(12, 48);
			this.txtTableBG.Name = "txtTableBG";
			this.txtTableBG.Size = new System.Drawing.Size(102, 20);
			this.txtTableBG.TabIndex = 5;
			this.txtTableBG.Text = "";
			// 
			// btnTableColor
			// 
			this.btnTableColor.BackColor = System.Drawing.Color.White;
			this.btnTableColor.Enabled = false;
			this.btnTableColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTableColor.ForeColor = System.Drawing.Color.Silver;
			this.btnTableColor.Location = new System.Drawing.Point(150, 48);
			this.btnTableColor.Name = "btnTableColor";
			this.btnTableColor.Size = new System.Drawing.Size(66, 18);
			this.btnTableColor.TabIndex = 4;
			this.btnTableColor.Click += new System.EventHandler(this.btnTableColor_Click);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(12, 30);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(66, 18);
			this.label14.TabIndex = 2;
			this.label14.Text = "Image:";
			// 
			// tabIndexPages
			// 
			this.tabIndexPages.BackColor = System.Drawing.SystemColors.Menu;
			this.tabIndexPages.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.gpCust,
																							this.groupBox2,
																							this.groupBox3,
																							this.gpIndex});
			this.tabIndexPages.Location = new System.Drawing.Point(4, 22);
			this.tabIndexPages.Name = "tabIndexPages";
			this.tabIndexPages.Size = new System.Drawing.Size(496, 232);
			this.tabIndexPages.TabIndex = 4;
			this.tabIndexPages.Text = "Index pages";
			// 
			// gpCust
			// 
			this.gpCust.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnIndexText,
																					 this.btnSourceCode});
			this.gpCust.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpCust.Location = new System.Drawing.Point(252, 150);
			this.gpCust.Name = "gpCust";
			this.gpCust.Size = new System.Drawing.Size(228, 66);
			this.gpCust.TabIndex = 8;
			this.gpCust.TabStop = false;
			this.gpCust.Text = "Customize:";
			// 
			// btnIndexText
			// 
			this.btnIndexText.BackColor = System.Drawing.SystemColors.Control;
			this.btnIndexText.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnIndexText.Location = new System.Drawing.Point(120, 24);
			this.btnIndexText.Name = "btnIndexText";
			this.btnIndexText.Size = new System.Drawing.Size(90, 23);
			this.btnIndexText.TabIndex = 7;
			this.btnIndexText.Text = "Text colors...";
			this.btnIndexText.Click += new System.EventHandler(this.btnIndexText_Click);
			// 
			// btnSourceCode
			// 
			this.btnSourceCode.BackColor = System.Drawing.SystemColors.Control;
			this.btnSourceCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSourceCode.Location = new System.Drawing.Point(18, 24);
			this.btnSourceCode.Name = "btnSourceCode";
			this.btnSourceCode.Size = new System.Drawing.Size(90, 23);
			this.btnSourceCode.TabIndex = 3;
			this.btnSourceCode.Text = "HTML Code...";
			this.btnSourceCode.Click += new System.EventHandler(this.btnSourceCode_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.label22,
																						this.txtIndexTitle,
																						this.btnImageI,
																						this.txtIndexBG,
																						this.btnColorIndex,
																						this.label16,
																						this.label17});
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.groupBox2.Location = new System.Drawing.Point(252, 18);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(228, 126);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Body:";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(12, 102);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(42, 18);
			this.label22.TabIndex = 8;
			this.label22.Text = "Title:";
			// 
			// txtIndexTitle
			// 
			this.txtIndexTitle.Location = new System.Drawing.Point(54, 96);
			this.txtIndexTitle.Name = "txtIndexTitle";
			this.txtIndexTitle.Size = new System.Drawing.Size(162, 20);
			this.txtIndexTitle.TabIndex = 7;
			this.txtIndexTitle.Text = "My Gallery";
			// 
			// btnImageI
			// 
			this.btnImageI.BackColor = System.Drawing.SystemColors.Control;
			this.btnImageI.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnImageI.Location = new System.Drawing.Point(192, 41);
			this.btnImageI.Name = "btnImageI";
			this.btnImageI.Size = new System.Drawing.Size(22, 22);
			this.btnImageI.TabIndex = 6;
			this.btnImageI.Text = "...";
			this.btnImageI.Click += new System.EventHandler(this.btnImageI_Click);
			// 
			// txtIndexBG
			// 
			this.txtIndexBG.Location = new System.Drawing.Point(12, 42);
			this.txtIndexBG.Name = "txtIndexBG";
			this.txtIndexBG.Size = new System.Drawing.Size(174, 20);
			this.txtIndexBG.TabIndex = 5;
			this.txtIndexBG.Text = "";
			// 
			// btnColorIndex
			// 
			this.btnColorIndex.BackColor = System.Drawing.Color.White;
			this.btnColorIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnColorIndex.ForeColor = System.Drawing.Color.Silver;
			this.btnColorIndex.Location = new System.Drawing.Point(120, 72);
			this.btnColorIndex.Name = "btnColorIndex";
			this.btnColorIndex.Size = new System.Drawing.Size(96, 18);
			this.btnColorIndex.TabIndex = 4;
			this.btnColorIndex.Click += new System.EventHandler(this.btnColorIndex_Click);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(12, 72);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(102, 18);
			this.label16.TabIndex = 3;
			this.label16.Text = "Background color:";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 24);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(168, 18);
			this.label17.TabIndex = 2;
			this.label17.Text = "Background image:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkTopNav,
																						this.chkBottomNav,
																						this.btnAdvanced});
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(18, 150);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(222, 66);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Navigation links:";
			// 
			// chkTopNav
			// 
			this.chkTopNav.Checked = true;
			this.chkTopNav.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTopNav.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTopNav.Location = new System.Drawing.Point(12, 30);
			this.chkTopNav.Name = "chkTopNav";
			this.chkTopNav.Size = new System.Drawing.Size(60, 18);
			this.chkTopNav.TabIndex = 0;
			this.chkTopNav.Text = "Top";
			// 
			// chkBottomNav
			// 
			this.chkBottomNav.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkBottomNav.Location = new System.Drawing.Point(72, 30);
			this.chkBottomNav.Name = "chkBottomNav";
			this.chkBottomNav.Size = new System.Drawing.Size(60, 18);
			this.chkBottomNav.TabIndex = 1;
			this.chkBottomNav.Text = "Bottom";
			// 
			// btnAdvanced
			// 
			this.btnAdvanced.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAdvanced.Location = new System.Drawing.Point(132, 24);
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.Size = new System.Drawing.Size(78, 23);
			this.btnAdvanced.TabIndex = 2;
			this.btnAdvanced.Text = "Advanced...";
			this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// gpIndex
			// 
			this.gpIndex.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.cboTarget,
																					  this.txtFileName,
																					  this.label15,
																					  this.chkWindow,
																					  this.lbTarget});
			this.gpIndex.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpIndex.Location = new System.Drawing.Point(18, 18);
			this.gpIndex.Name = "gpIndex";
			this.gpIndex.Size = new System.Drawing.Size(222, 126);
			this.gpIndex.TabIndex = 3;
			this.gpIndex.TabStop = false;
			this.gpIndex.Text = "Page:";
			// 
			// cboTarget
			// 
			this.cboTarget.Enabled = false;
			this.cboTarget.Items.AddRange(new object[] {
														   "_blank",
														   "_parent",
														   "_self",
														   "_top"});
			this.cboTarget.Location = new System.Drawing.Point(114, 96);
			this.cboTarget.Name = "cboTarget";
			this.cboTarget.Size = new System.Drawing.Size(96, 21);
			this.cboTarget.TabIndex = 4;
			this.cboTarget.Text = "_blank";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(12, 42);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(198, 20);
			this.txtFileName.TabIndex = 3;
			this.txtFileName.Text = "index.htm";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(192, 18);
			this.label15.TabIndex = 2;
			this.label15.Text = "File name:";
			// 
			// chkWindow
			// 
			this.chkWindow.BackColor = System.Drawing.SystemColors.Menu;
			this.chkWindow.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWindow.Location = new System.Drawing.Point(12, 72);
			this.chkWindow.Name = "chkWindow";
			this.chkWindow.Size = new System.Drawing.Size(198, 18);
			this.chkWindow.TabIndex = 1;
			this.chkWindow.Text = "Open images in a new window";
			this.chkWindow.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkWindow.CheckedChanged += new System.EventHandler(this.chkWindow_CheckedChanged);
			// 
			// lbTarget
			// 
			this.lbTarget.Enabled = false;
			this.lbTarget.Location = new System.Drawing.Point(12, 102);
			this.lbTarget.Name = "lbTarget";
			this.lbTarget.Size = new System.Drawing.Size(102, 18);
			this.lbTarget.TabIndex = 2;
			this.lbTarget.Text = "Link target:";
			// 
			// tabImagePages
			// 
			this.tabImagePages.BackColor = System.Drawing.SystemColors.Menu;
			this.tabImagePages.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.groupBox4,
																							this.groupBox5,
																							this.groupBox6,
																							this.groupBox7});
			this.tabImagePages.Location = new System.Drawing.Point(4, 22);
			this.tabImagePages.Name = "tabImagePages";
			this.tabImagePages.Size = new System.Drawing.Size(496, 232);
			this.tabImagePages.TabIndex = 5;
			this.tabImagePages.Text = "Image pages";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnImagePageCode,
																						this.btnText});
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(252, 150);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(228, 66);
			this.groupBox4.TabIndex = 12;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Customize:";
			// 
			// btnImagePageCode
			// 
			this.btnImagePageCode.BackColor = System.Drawing.SystemColors.Control;
			this.btnImagePageCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnImagePageCode.Location = new System.Drawing.Point(18, 24);
			this.btnImagePageCode.Name = "btnImagePageCode";
			this.btnImagePageCode.Size = new System.Drawing.Size(90, 23);
			this.btnImagePageCode.TabIndex = 8;
			this.btnImagePageCode.Text = "HTML Code...";
			this.btnImagePageCode.Click += new System.EventHandler(this.btnImagePageCode_Click);
			// 
			// btnText
			// 
			this.btnText.BackColor = System.Drawing.SystemColors.Control;
			this.btnText.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnText.Location = new System.Drawing.Point(120, 24);
			this.btnText.Name = "btnText";
			this.btnText.Size = new System.Drawing.Size(90, 23);
			this.btnText.TabIndex = 7;
			this.btnText.Text = "Text colors...";
			this.btnText.Click += new System.EventHandler(this.btnText_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.label12,
																						this.txtImagePageTitle,
																						this.btnImageP,
																						this.txtImagePageBG,
																						this.btnColorIP,
																						this.label18,
																						this.label19});
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.groupBox5.Location = new System.Drawing.Point(252, 18);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(228, 126);
			this.groupBox5.TabIndex = 11;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Body:";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 102);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(42, 18);
			this.label12.TabIndex = 10;
			this.label12.Text = "Title:";
			// 
			// txtImagePageTitle
			// 
			this.txtImagePageTitle.Location = new System.Drawing.Point(54, 96);
			this.txtImagePageTitle.Name = "txtImagePageTitle";
			this.txtImagePageTitle.Size = new System.Drawing.Size(162, 20);
			this.txtImagePageTitle.TabIndex = 9;
			this.txtImagePageTitle.Text = "My Gallery";
			// 
			// btnImageP
			// 
			this.btnImageP.BackColor = System.Drawing.SystemColors.Control;
			this.btnImageP.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnImageP.Location = new System.Drawing.Point(192, 41);
			this.btnImageP.Name = "btnImageP";
			this.btnImageP.Size = new System.Drawing.Size(22, 22);
			this.btnImageP.TabIndex = 6;
			this.btnImageP.Text = "...";
			this.btnImageP.Click += new System.EventHandler(this.btnImageP_Click);
			// 
			// txtImagePageBG
			// 
			this.txtImagePageBG.Location = new System.Drawing.Point(12, 42);
			this.txtImagePageBG.Name = "txtImagePageBG";
			this.txtImagePageBG.Size = new System.Drawing.Size(174, 20);
			this.txtImagePageBG.TabIndex = 5;
			this.txtImagePageBG.Text = "";
			// 
			// btnColorIP
			// 
			this.btnColorIP.BackColor = System.Drawing.Color.White;
			this.btnColorIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnColorIP.ForeColor = System.Drawing.Color.Silver;
			this.btnColorIP.Location = new System.Drawing.Point(120, 72);
			this.btnColorIP.Name = "btnColorIP";
			this.btnColorIP.Size = new System.Drawing.Size(96, 18);
			this.btnColorIP.TabIndex = 4;
			this.btnColorIP.Click += new System.EventHandler(this.btnColorIP_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(12, 72);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(102, 16);
			this.label18.TabIndex = 3;
			this.label18.Text = "Background color:";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(12, 24);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(168, 18);
			this.label19.TabIndex = 2;
			this.label19.Text = "Background image:";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkTopIP,
																						this.chkBottomIP,
																						this.btnNav});
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(18, 150);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(222, 66);
			this.groupBox6.TabIndex = 10;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Navigation links:";
			// 
			// chkTopIP
			// 
			this.chkTopIP.Checked = true;
			this.chkTopIP.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTopIP.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTopIP.Location = new System.Drawing.Point(12, 30);
			this.chkTopIP.Name = "chkTopIP";
			this.chkTopIP.Size = new System.Drawing.Size(60, 18);
			this.chkTopIP.TabIndex = 0;
			this.chkTopIP.Text = "Top";
			// 
			// chkBottomIP
			// 
			this.chkBottomIP.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkBottomIP.Location = new System.Drawing.Point(72, 30);
			this.chkBottomIP.Name = "chkBottomIP";
			this.chkBottomIP.Size = new System.Drawing.Size(60, 18);
			this.chkBottomIP.TabIndex = 1;
			this.chkBottomIP.Text = "Bottom";
			// 
			// btnNav
			// 
			this.btnNav.BackColor = System.Drawing.SystemColors.Control;
			this.btnNav.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNav.Location = new System.Drawing.Point(132, 24);
			this.btnNav.Name = "btnNav";
			this.btnNav.Size = new System.Drawing.Size(78, 23);
			this.btnNav.TabIndex = 2;
			this.btnNav.Text = "Advanced...";
			this.btnNav.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.txtFileExt,
																						this.label20});
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(18, 18);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(222, 126);
			this.groupBox7.TabIndex = 9;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Page:";
			// 
			// txtFileExt
			// 
			this.txtFileExt.Location = new System.Drawing.Point(12, 42);
			this.txtFileExt.Name = "txtFileExt";
			this.txtFileExt.Size = new System.Drawing.Size(198, 20);
			this.txtFileExt.TabIndex = 3;
			this.txtFileExt.Text = ".htm";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(12, 24);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(192, 18);
			this.label20.TabIndex = 2;
			this.label20.Text = "File extension:";
			// 
			// tabNav
			// 
			this.tabNav.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tabImages,
																					 this.tabThumbnails,
																					 this.tabBImages,
																					 this.tabIndexTable,
																					 this.tabImagePages,
																					 this.tabIndexPages,
																					 this.tabFinish});
			this.tabNav.ItemSize = new System.Drawing.Size(46, 18);
			this.tabNav.Location = new System.Drawing.Point(6, 72);
			this.tabNav.Name = "tabNav";
			this.tabNav.SelectedIndex = 0;
			this.tabNav.Size = new System.Drawing.Size(504, 258);
			this.tabNav.TabIndex = 6;
			this.tabNav.SelectedIndexChanged += new System.EventHandler(this.tabNav_SelectedIndexChanged);
			// 
			// tabFinish
			// 
			this.tabFinish.BackColor = System.Drawing.SystemColors.Menu;
			this.tabFinish.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkPages,
																						this.chkFullSize,
																						this.chkThumbs,
																						this.prgGen,
																						this.btnGen,
																						this.btnOpenDest,
																						this.label21,
																						this.txtDest});
			this.tabFinish.Location = new System.Drawing.Point(4, 22);
			this.tabFinish.Name = "tabFinish";
			this.tabFinish.Size = new System.Drawing.Size(496, 232);
			this.tabFinish.TabIndex = 6;
			this.tabFinish.Text = "Finish";
			// 
			// chkPages
			// 
			this.chkPages.Checked = true;
			this.chkPages.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPages.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPages.Location = new System.Drawing.Point(216, 138);
			this.chkPages.Name = "chkPages";
			this.chkPages.Size = new System.Drawing.Size(96, 18);
			this.chkPages.TabIndex = 7;
			this.chkPages.Text = "HTML Pages";
			// 
			// chkFullSize
			// 
			this.chkFullSize.Checked = true;
			this.chkFullSize.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFullSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFullSize.Location = new System.Drawing.Point(216, 114);
			this.chkFullSize.Name = "chkFullSize";
			this.chkFullSize.Size = new System.Drawing.Size(96, 18);
			this.chkFullSize.TabIndex = 6;
			this.chkFullSize.Text = "Images";
			// 
			// chkThumbs
			// 
			this.chkThumbs.Checked = true;
			this.chkThumbs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkThumbs.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkThumbs.Location = new System.Drawing.Point(216, 90);
			this.chkThumbs.Name = "chkThumbs";
			this.chkThumbs.Size = new System.Drawing.Size(96, 18);
			this.chkThumbs.TabIndex = 5;
			this.chkThumbs.Text = "Thumbnails";
			// 
			// prgGen
			// 
			this.prgGen.Location = new System.Drawing.Point(138, 162);
			this.prgGen.Name = "prgGen";
			this.prgGen.Size = new System.Drawing.Size(222, 18);
			this.prgGen.TabIndex = 4;
			this.prgGen.Visible = false;
			// 
			// btnGen
			// 
			this.btnGen.BackColor = System.Drawing.SystemColors.Control;
			this.btnGen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnGen.Location = new System.Drawing.Point(192, 168);
			this.btnGen.Name = "btnGen";
			this.btnGen.Size = new System.Drawing.Size(132, 24);
			this.btnGen.TabIndex = 3;
			this.btnGen.Text = "Generate";
			this.btnGen.Click += new System.EventHandler(this.btnGen_Click);
			// 
			// btnOpenDest
			// 
			this.btnOpenDest.BackColor = System.Drawing.SystemColors.Control;
			this.btnOpenDest.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOpenDest.Location = new System.Drawing.Point(176, 35);
			this.btnOpenDest.Name = "btnOpenDest";
			this.btnOpenDest.Size = new System.Drawing.Size(22, 22);
			this.btnOpenDest.TabIndex = 2;
			this.btnOpenDest.Text = "...";
			this.btnOpenDest.Click += new System.EventHandler(this.btnOpenDest_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(18, 18);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(106, 16);
			this.label21.TabIndex = 1;
			this.label21.Text = "Destination folder:";
			// 
			// txtDest
			// 
			this.txtDest.Location = new System.Drawing.Point(18, 36);
			this.txtDest.Name = "txtDest";
			this.txtDest.Size = new System.Drawing.Size(156, 20);
			this.txtDest.TabIndex = 0;
			this.txtDest.Text = "";
			// 
			// fdSave
			// 
			this.fdSave.DefaultExt = "sgp";
			this.fdSave.Filter = "Sharp Gallery projects (*.sgp)|*.sgp|All files (*.*)|*.*";
			// 
			// fdProject
			// 
			this.fdProject.Filter = "Sharp Gallery projects (*.sgp)|*.sgp|All files (*.*)|*.*";
			// 
			// mnuTextColors
			// 
			this.mnuTextColors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						   this.mnuTextColor,
																						   this.mnuLinkColor,
																						   this.mnuVisitedColor,
																						   this.mnuActiveColor});
			this.mnuTextColors.Name = "mnuTextColors";
			// 
			// mnuTextColor
			// 
			this.mnuTextColor.Name = "mnuTextColor";
			this.mnuTextColor.Text = "Text...";
			this.mnuTextColor.Click += new System.EventHandler(this.mnuTextColor_Click);
			// 
			// mnuLinkColor
			// 
			this.mnuLinkColor.Name = "mnuLinkColor";
			this.mnuLinkColor.Text = "Link...";
			this.mnuLinkColor.Click += new System.EventHandler(this.mnuTextColor_Click);
			// 
			// mnuVisitedColor
			// 
			this.mnuVisitedColor.Name = "mnuVisitedColor";
			this.mnuVisitedColor.Text = "Visited link...";
			this.mnuVisitedColor.Click += new System.EventHandler(this.mnuTextColor_Click);
			// 
			// mnuActiveColor
			// 
			this.mnuActiveColor.Name = "mnuActiveColor";
			this.mnuActiveColor.Text = "Active link...";
			this.mnuActiveColor.Click += new System.EventHandler(this.mnuTextColor_Click);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(516, 368);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pbarLoad,
																		  this.btnBack,
																		  this.btnNext,
																		  this.btnClose,
																		  this.pboxTitle,
																		  this.tabNav});
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.menuMain;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sharp Gallery 1.0";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.tabImages.ResumeLayout(false);
			this.tabThumbnails.ResumeLayout(false);
			this.gpQuali.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackQuali)).EndInit();
			this.gpBorder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updBorder)).EndInit();
			this.gpFile.ResumeLayout(false);
			this.gpSize.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updWidth)).EndInit();
			this.tabBImages.ResumeLayout(false);
			this.gpSBorder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updSBorder)).EndInit();
			this.gpGig.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updSHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updSWidth)).EndInit();
			this.gpSQuali.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackSQuali)).EndInit();
			this.gpWater.ResumeLayout(false);
			this.tabIndexTable.ResumeLayout(false);
			this.gpBorderT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updTableBorder)).EndInit();
			this.pgTableS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updCol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updRow)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updPad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updSpace)).EndInit();
			this.gpBox.ResumeLayout(false);
			this.tabIndexPages.ResumeLayout(false);
			this.gpCust.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.gpIndex.ResumeLayout(false);
			this.tabImagePages.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.tabNav.ResumeLayout(false);
			this.tabFinish.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
