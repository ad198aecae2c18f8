/*
 * Declares the main window's fields and builds its starting state: two HTML page templates and two
 * four-colour arrays. The constructor first runs the designer setup, then assembles each template
 * line by line with the platform newline and marks the replaceable spots with <#SG_...#> tokens.
 * The image-page and index-page colour arrays are filled with the same four defaults but are
 * separate arrays. Dispose releases the components container only on an explicit dispose, and
 * always hands on to the base Form.
 */
namespace SharpGallery {
    internal partial class frmMain : System.Windows.Forms.Form {
        private SharpGallery.frmCode wCode;
        private System.Globalization.CultureInfo culture;
        private System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo;
        /// <summary>
        /// Fixed at four slots by this initializer and filled by the constructor with Black, Blue,
        /// Purple and Red at indexes 0 to 3. Any index above 3 throws, so a fifth colour needs a
        /// larger array here as well as a new constructor line.
        /// </summary>
        private System.Drawing.Color[] ImagePageColors = new System.Drawing.Color[4];
        /// <summary>
        /// Holds the same four defaults as ImagePageColors but is a separate array. Changing an
        /// index-page colour therefore leaves the image-page colours as they were.
        /// </summary>
        private System.Drawing.Color[] IndexPageColors = new System.Drawing.Color[4];
        /// <summary>
        /// Starts as the HTML template built in the constructor. Its &lt;#SG_...#&gt; tokens mark
        /// where page content is to go, so the token spelling here and in any code that replaces
        /// them must match exactly.
        /// </summary>
        private string IndexPageCode;
        private string ImagePageCode;
        private int navLinkWidth = 0;
        /// <summary>
        /// Starts at -1, which is below every zero-based index, so no real position can match it
        /// before something is assigned.
        /// </summary>
        private int lastSel = -1;
        /// <summary>
        /// Folder of the five navigation pictures chosen with "Advanced..."; empty means the program's folder.
        /// </summary>
        private string navImagesFolder = "";
        /// <summary>
        /// Picture chosen with "ADD..." under Water mark; resizeBigImage draws it. Empty means none.
        /// </summary>
        private string waterMarkFile = "";
        /// <summary>
        /// Set once from Environment.NewLine. Both templates are joined with it, so the generated
        /// HTML takes the running platform's line ending, which is "\r\n" on Windows.
        /// </summary>
        private string ln = System.Environment.NewLine;
        private System.Windows.Forms.OpenFileDialog fdAbrir;
        private System.Windows.Forms.MainMenu menuMain;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.PictureBox pboxTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox gpBoxSize;
        private System.Windows.Forms.ColorDialog colorDiag;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.OpenFileDialog fdBack;
        /// <summary>
        /// A non-generic ArrayList holds object references, so every read needs a cast, and a
        /// wrongly typed entry fails only at that cast.
        /// </summary>
        private System.Collections.ArrayList vTitles = new System.Collections.ArrayList();
        private System.Windows.Forms.ProgressBar pbarLoad;
        private System.Windows.Forms.TabPage tabImages;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.PictureBox pboxPrev;
        private System.Windows.Forms.ListView listFiles;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.ColumnHeader colImageSize;
        private System.Windows.Forms.ColumnHeader colFileSize;
        private System.Windows.Forms.TabPage tabThumbnails;
        private System.Windows.Forms.GroupBox gpQuali;
        private System.Windows.Forms.TextBox txtQuali;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackQuali;
        private System.Windows.Forms.GroupBox gpBorder;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.Label lbWidth;
        private System.Windows.Forms.NumericUpDown updBorder;
        private System.Windows.Forms.CheckBox chkBorder;
        private System.Windows.Forms.GroupBox gpFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSuf;
        private System.Windows.Forms.TextBox txtPre;
        private System.Windows.Forms.GroupBox gpSize;
        private System.Windows.Forms.NumericUpDown updHeight;
        private System.Windows.Forms.CheckBox chkHeight;
        private System.Windows.Forms.NumericUpDown updWidth;
        private System.Windows.Forms.CheckBox chkWidth;
        private System.Windows.Forms.TabPage tabBImages;
        private System.Windows.Forms.GroupBox gpSBorder;
        private System.Windows.Forms.Label lbSWidth;
        private System.Windows.Forms.Label lbSColor;
        private System.Windows.Forms.Button btnSColor;
        private System.Windows.Forms.NumericUpDown updSBorder;
        private System.Windows.Forms.CheckBox chkSBorder;
        private System.Windows.Forms.GroupBox gpGig;
        private System.Windows.Forms.CheckBox chkSHeight;
        private System.Windows.Forms.CheckBox chkSWidth;
        private System.Windows.Forms.NumericUpDown updSHeight;
        private System.Windows.Forms.NumericUpDown updSWidth;
        private System.Windows.Forms.GroupBox gpSQuali;
        private System.Windows.Forms.TextBox txtSQuali;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar trackSQuali;
        private System.Windows.Forms.GroupBox gpWater;
        private System.Windows.Forms.Button btnWater;
        private System.Windows.Forms.TabPage tabIndexTable;
        private System.Windows.Forms.GroupBox gpBorderT;
        private System.Windows.Forms.CheckBox chkFlat;
        private System.Windows.Forms.Button btnColorT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox pgTableS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkSingle;
        private System.Windows.Forms.NumericUpDown updCol;
        private System.Windows.Forms.NumericUpDown updRow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown updPad;
        private System.Windows.Forms.NumericUpDown updSpace;
        private System.Windows.Forms.GroupBox gpBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabIndexPages;
        private System.Windows.Forms.GroupBox gpCust;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnImageI;
        private System.Windows.Forms.Button btnColorIndex;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnAdvanced;
        private System.Windows.Forms.GroupBox gpIndex;
        private System.Windows.Forms.ComboBox cboTarget;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkWindow;
        private System.Windows.Forms.Label lbTarget;
        private System.Windows.Forms.TabPage tabImagePages;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnText;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnImageP;
        private System.Windows.Forms.Button btnColorIP;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkTopIP;
        private System.Windows.Forms.CheckBox chkBottomIP;
        private System.Windows.Forms.Button btnNav;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtFileExt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabControl tabNav;
        private System.Windows.Forms.TabPage tabFinish;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDest;
        private System.Windows.Forms.Button btnOpenDest;
        private System.Windows.Forms.FolderBrowserDialog folderDest;
        private System.Windows.Forms.Button btnGen;
        private System.Windows.Forms.TextBox txtIndexTitle;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MenuItem mnuEnglish;
        private System.Windows.Forms.MenuItem mnuPortBR;
        private System.Windows.Forms.CheckBox chkStretch;
        private System.Windows.Forms.CheckBox chkCrop;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnIndexTableBackground;
        private System.Windows.Forms.TextBox txtIndexBG;
        private System.Windows.Forms.TextBox txtImagePageBG;
        private System.Windows.Forms.TextBox txtTableBG;
        private System.Windows.Forms.ProgressBar prgGen;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.CheckBox chkResize;
        private System.Windows.Forms.NumericUpDown updTableBorder;
        private System.Windows.Forms.Button btnTableColor;
        private System.Windows.Forms.CheckBox chkTopNav;
        private System.Windows.Forms.CheckBox chkBottomNav;
        private System.Windows.Forms.CheckBox chkTableColor;
        private System.Windows.Forms.CheckBox chkThumbs;
        private System.Windows.Forms.CheckBox chkFullSize;
        private System.Windows.Forms.CheckBox chkPages;
        private System.Windows.Forms.Button btnSourceCode;
        private System.Windows.Forms.Button btnImagePageCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtImagePageTitle;
        
	/// <summary>
	/// Untyped like vTitles. Nothing here ties its length to prevImageList, so any code that
	/// indexes the two lists side by side must keep them in step.
	/// </summary>
	private System.Collections.ArrayList fileNameList = new System.Collections.ArrayList();
        private System.Collections.ArrayList prevImageList = new System.Collections.ArrayList();
        
	/// <summary>
	/// Created by the field initializer, which runs before the constructor body and
	/// InitializeComponent. The debug form therefore exists for the whole life of the main form,
	/// even if it is never shown.
	/// </summary>
	private frmDebug myDebug = new frmDebug();
        private System.Windows.Forms.MenuItem mnuSave;
        private System.Windows.Forms.MenuItem mnuSaveAs;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.Button btnIndexText;
        
	/// <summary>
	/// Stays null unless designer code assigns it. Dispose checks for null before calling into it.
	/// </summary>
	private System.ComponentModel.Container components = null;
        private System.Windows.Forms.MenuItem mnuOpen;
        private System.Windows.Forms.MenuItem mnuNew;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.MenuItem mnuLang;
        private System.Windows.Forms.MenuItem mnuHelp;
        private System.Windows.Forms.SaveFileDialog fdSave;
        private System.Windows.Forms.OpenFileDialog fdProject;
        /// <summary>
        /// The project file that Save writes to; empty until one is saved or opened.
        /// </summary>
        private string projectFile = "";
        /// <summary>
        /// The window's settings as the program starts, taken on Load; New project puts them back.
        /// </summary>
        private System.Xml.XmlDocument startProject;
        private System.Windows.Forms.ContextMenuStrip mnuTextColors;
        private System.Windows.Forms.ToolStripMenuItem mnuTextColor;
        private System.Windows.Forms.ToolStripMenuItem mnuLinkColor;
        private System.Windows.Forms.ToolStripMenuItem mnuVisitedColor;
        private System.Windows.Forms.ToolStripMenuItem mnuActiveColor;

        /// <summary>
        /// Being private, the constructor cannot be called with new from outside this class.
        /// InitializeComponent comes first so that all designer controls exist before the rest of
        /// the constructor runs.
        /// </summary>
        private frmMain() {
            // 
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            #region Initialize Source Code Page
            // <#SG_PageTitle#> appears twice, once in the title element and once in the h1
            // heading. A replacement that changes only the first match would leave the raw token
            // in the visible heading. The remaining tokens run in this order: page style inside
            // head, then top navigation links, the index table and bottom navigation links, all
            // inside a center block. The meta tag declares UTF-8, so bytes written in any other
            // encoding would be misread by browsers.
            IndexPageCode = "<html>" + ln + "<head>" + ln + "<meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>" + ln + "<META content='Sharp Gallery 1.0' name='GENERATOR'>" + ln + "<title><#SG_PageTitle#></title>" + ln + "<#SG_PageStyle#>" + ln + "</head>" + ln + "<body>" + ln + "<center>" + ln + "<h1><#SG_PageTitle#></h1>" + ln + "<#SG_TopNavLinks#>" + ln + "<#SG_IndexTable#>" + ln + "<#SG_BottomNavLinks#>" + ln + "</center>" + ln + "</body>" + ln + "</html>";

            // Unlike the index template, this one has no h1 heading and uses <#SG_PageTitle#> only
            // in the title element. The body places the top navigation links, then <#SG_Image#>
            // followed by two line breaks, then <#SG_ThumbnailTitle#> with one break, then the
            // bottom navigation links.
            ImagePageCode = "<html>" + ln + "<head>" + ln + "<meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>" + ln + "<META content='Sharp Gallery 1.0' name='GENERATOR'>" + ln + "<title><#SG_PageTitle#></title>" + ln + "<#SG_PageStyle#>" + ln + "</head>" + ln + "<body>" + ln + "<center>" + ln + "<#SG_TopNavLinks#>" + ln + "<#SG_Image#><br><br>" + ln + "<#SG_ThumbnailTitle#><br>" + ln + "<#SG_BottomNavLinks#>" + ln + "</center>" + ln + "</body>" + ln + "</html>";
            #endregion

            #region Initialize Color arrays
            // Each of these index assignments must stay within 0 to 3, because both arrays were
            // allocated with exactly four slots.
            ImagePageColors[0] = System.Drawing.Color.Black;
            ImagePageColors[1] = System.Drawing.Color.Blue;
            ImagePageColors[2] = System.Drawing.Color.Purple;
            ImagePageColors[3] = System.Drawing.Color.Red;
            // These are the same defaults as the image-page colours just above. Because they are
            // written into their own array, the two page types can be given different colours
            // later.
            IndexPageColors[0] = System.Drawing.Color.Black;
            IndexPageColors[1] = System.Drawing.Color.Blue;
            IndexPageColors[2] = System.Drawing.Color.Purple;
            IndexPageColors[3] = System.Drawing.Color.Red;
            #endregion
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Under the standard dispose pattern, disposing is true only when Dispose is called
            // explicitly, not from a finalizer. Managed components are released only in that case,
            // because during finalization they may already have been collected.
            if( disposing ) {
                // The null check covers a form whose designer code never created a components
                // container. Without it, disposing such a form would throw a
                // NullReferenceException.
                if (components != null) {
                    components.Dispose();
                }
            }
            // Runs on both paths, whether disposing is true or false, so the Form base class can
            // always release its window handle and its own resources.
            base.Dispose( disposing );
        }
    }
}
