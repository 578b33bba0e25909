/*
 * Main window of a data-disc writer. The user builds a list of files and folders that the writer
 * object holds, watches used and estimated space as bars and status-bar text, and opens dialogs to
 * erase or write a disc. Load creates and registers the writer, and the first Activated event
 * opens the drive driver. After that, each change to the list rebuilds the ListView from the
 * writer and redraws the space display. RefreshDiscInfo re-reads the disc state and sets up the
 * previous-session choice. Writer events report errors, trigger a refresh when media changes, and
 * send progress to whichever dialog is running.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Samples.WinForms.Extras;
using NCTDATACDWRITER2Lib;
	
namespace Sound_Wax_Editor1
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		
		#region //--- PUBLIC VARIABLES
		/// <summary>
		/// Created in frmMain_Load. Every menu and button handler uses it without a null check, so
		/// it must exist before the controls are enabled.
		/// </summary>
		public DataCDWriter2 pWriter;
		/// <summary>
		/// Set in Load and cleared by the first Activated call, so the driver is opened only once.
		/// </summary>
		private bool appFlag;
		/// <summary>
		/// Set by pWriter_ErrorEx. LoadDataCDWriter checks and clears it right after DriverOpen.
		/// </summary>
		public bool errOperation;

		/// <summary>
		/// Disc capacity in megabytes, filled by CalcCD_ATIPSize before each space redraw.
		/// </summary>
		private double cdTotalSize;
		/// <summary>
		/// Bar geometry in pixels. The disc width and both left edges are captured once the driver
		/// opens successfully and are the reference for scaling the used and estimated bars.
		/// </summary>
		private int usedSWidth;
		private int discSWidth;
		private int estSWidth;
		private int usedSLeft;
		private int discSLeft;

		/// <summary>
		/// Code from the most recent error event. LoadDataCDWriter compares it with the codes that
		/// close the form.
		/// </summary>
		private long lastErrorNum;
		#endregion

		/// <summary>
		/// True only when the last session on a writable disc can be imported. ControlsEnabled uses
		/// it to decide whether chkPrevSession can be enabled.
		/// </summary>
		private bool bPrevSessionEnabled;

        private frmWarning frmWarning;
        private frmChooseRecorder frmChooseRecorder;
        private frmDiscInfo frmDiscInfo;
        private frmErase frmErase;
        private frmWrite frmWrite;

        private FolderBrowser folderBrowser1;
		internal System.Windows.Forms.MenuItem mnuFile;
		internal System.Windows.Forms.MenuItem mnuFileAdd;
		internal System.Windows.Forms.MenuItem mnuFileSeparator;
		internal System.Windows.Forms.MenuItem mnuFileExit;
		internal System.Windows.Forms.MenuItem mnuChooseRecorder;
		internal System.Windows.Forms.MenuItem mnuCDRecorder;
		internal System.Windows.Forms.MenuItem mnuSeparator;
		internal System.Windows.Forms.MenuItem mnuTrayClose;
		internal System.Windows.Forms.MenuItem mnuTrayLock;
		internal System.Windows.Forms.MenuItem mnuTrayUnlock;
		internal System.Windows.Forms.ColumnHeader File;
		internal System.Windows.Forms.ListView ListView1;
		internal System.Windows.Forms.ColumnHeader N;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel2;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel3;
		internal System.Windows.Forms.OpenFileDialog CommonDialog1;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel1;
		internal System.Windows.Forms.GroupBox frmRefreshStatus;
		internal System.Windows.Forms.Label lblRefreshState;
		internal System.Windows.Forms.MainMenu MainMenu1;
		internal System.Windows.Forms.MenuItem mnuCD;
		internal System.Windows.Forms.MenuItem mnuCDRefresh;
		internal System.Windows.Forms.MenuItem mnuCDEject;
		internal System.Windows.Forms.MenuItem mnuCDDiscInfo;
		internal System.Windows.Forms.MenuItem mnuCDErase;
		internal System.Windows.Forms.MenuItem mnuWrite;
		internal System.Windows.Forms.MenuItem mnuStartWrite;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel4;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel5;
		internal System.Windows.Forms.GroupBox frmEstWriteSpace;
		internal System.Windows.Forms.Label shpUsedSize;
		internal System.Windows.Forms.Label shpEstWriteSize;
		internal System.Windows.Forms.Label shpDiscSize;
		internal System.Windows.Forms.StatusBar stBarDataWriter;
		internal System.Windows.Forms.GroupBox frmTrackView;
		internal System.Windows.Forms.Button cmdAddDataFile;
		internal System.Windows.Forms.Button cmdAddDataFolder;
		internal System.Windows.Forms.Button cmdDeleteDataFile;
		internal System.Windows.Forms.GroupBox Frame1;
		internal System.Windows.Forms.CheckBox chkPrevSession;
		internal System.Windows.Forms.Button cmdWriteNow;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Each dialog is created once here and reused for every ShowDialog call. frmErase and
			// frmWrite must be these same instances, because progress events are forwarded to
			// them.
			this.frmWarning = new frmWarning();
			this.frmChooseRecorder = new frmChooseRecorder();
			this.frmDiscInfo = new frmDiscInfo();
			this.frmErase = new frmErase();
			this.frmWrite = new frmWrite();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.folderBrowser1 = new Microsoft.Samples.WinForms.Extras.FolderBrowser();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuFileAdd = new System.Windows.Forms.MenuItem();
			this.mnuFileSeparator = new System.Windows.Forms.MenuItem();
			this.mnuFileExit = new System.Windows.Forms.MenuItem();
			this.mnuChooseRecorder = new System.Windows.Forms.MenuItem();
			this.mnuCDRecorder = new System.Windows.Forms.MenuItem();
			this.mnuSeparator = new System.Windows.Forms.MenuItem();
			this.mnuTrayClose = new System.Windows.Forms.MenuItem();
			this.mnuTrayLock = new System.Windows.Forms.MenuItem();
			this.mnuTrayUnlock = new System.Windows.Forms.MenuItem();
			this.File = new System.Windows.Forms.ColumnHeader();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.N = new System.Windows.Forms.ColumnHeader();
			this.StatusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.StatusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
			this.CommonDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.StatusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.frmRefreshStatus = new System.Windows.Forms.GroupBox();
			this.lblRefreshState = new System.Windows.Forms.Label();
			this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.mnuCD = new System.Windows.Forms.MenuItem();
			this.mnuCDRefresh = new System.Windows.Forms.MenuItem();
			this.mnuCDEject = new System.Windows.Forms.MenuItem();
			this.mnuCDDiscInfo = new System.Windows.Forms.MenuItem();
			this.mnuCDErase = new System.Windows.Forms.MenuItem();
			this.mnuWrite = new System.Windows.Forms.MenuItem();
			this.mnuStartWrite = new System.Windows.Forms.MenuItem();
			this.StatusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
			this.StatusBarPanel5 = new System.Windows.Forms.StatusBarPanel();
			this.frmEstWriteSpace = new System.Windows.Forms.GroupBox();
			this.shpUsedSize = new System.Windows.Forms.Label();
			this.shpEstWriteSize = new System.Windows.Forms.Label();
			this.shpDiscSize = new System.Windows.Forms.Label();
			this.stBarDataWriter = new System.Windows.Forms.StatusBar();
			this.frmTrackView = new System.Windows.Forms.GroupBox();
			this.cmdAddDataFile = new System.Windows.Forms.Button();
			this.cmdAddDataFolder = new System.Windows.Forms.Button();
			this.cmdDeleteDataFile = new System.Windows.Forms.Button();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.chkPrevSession = new System.Windows.Forms.CheckBox();
			this.cmdWriteNow = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).BeginInit();
			this.frmRefreshStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel5)).BeginInit();
			this.frmEstWriteSpace.SuspendLayout();
			this.frmTrackView.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuFileAdd,
			this.mnuFileSeparator,
			this.mnuFileExit});
			this.mnuFile.Text = "&File";
			// 
			// mnuFileAdd
			// 
			this.mnuFileAdd.Index = 0;
			this.mnuFileAdd.Shortcut = System.Windows.Forms.Shortcut.CtrlIns;
			this.mnuFileAdd.Text = "Add ...";
			this.mnuFileAdd.Click += new System.EventHandler(this.mnuFileAdd_Click);
			// 
			// mnuFileSeparator
			// 
			this.mnuFileSeparator.Index = 1;
			this.mnuFileSeparator.Text = "-";
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Index = 2;
			this.mnuFileExit.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.mnuFileExit.Text = "Exit";
			this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
			// 
			// mnuChooseRecorder
			// 
			this.mnuChooseRecorder.Index = 0;
			this.mnuChooseRecorder.Text = "Choose Drive ...";
			this.mnuChooseRecorder.Click += new System.EventHandler(this.mnuChooseRecorder_Click);
			// 
			// mnuCDRecorder
			// 
			this.mnuCDRecorder.Index = 1;
			this.mnuCDRecorder.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuChooseRecorder,
			this.mnuSeparator,
			this.mnuTrayClose,
			this.mnuTrayLock,
			this.mnuTrayUnlock});
			this.mnuCDRecorder.Text = "&Drive Selection Mode";
			// 
			// mnuSeparator
			// 
			this.mnuSeparator.Index = 1;
			this.mnuSeparator.Text = "-";
			// 
			// mnuTrayClose
			// 
			this.mnuTrayClose.Index = 2;
			this.mnuTrayClose.Text = "Close Drive Tray ";
			this.mnuTrayClose.Click += new System.EventHandler(this.mnuTrayClose_Click);
			// 
			// mnuTrayLock
			// 
			this.mnuTrayLock.Index = 3;
			this.mnuTrayLock.Text = "Lock Drive Tray";
			this.mnuTrayLock.Click += new System.EventHandler(this.mnuTrayLock_Click);
			// 
			// mnuTrayUnlock
			// 
			this.mnuTrayUnlock.Index = 4;
			this.mnuTrayUnlock.Text = "Unlock Drive Tray";
			this.mnuTrayUnlock.Click += new System.EventHandler(this.mnuTrayUnlock_Click);
			// 
			// File
			// 
			this.File.Text = "Source path";
			this.File.Width = 510;
			// 
			// ListView1
			// 
			this.ListView1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.N,
			this.File});
			this.ListView1.FullRowSelect = true;
			this.ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListView1.HideSelection = false;
			this.ListView1.Location = new System.Drawing.Point(12, 19);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(576, 216);
			this.ListView1.TabIndex = 16;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.View = System.Windows.Forms.View.Details;
			// 
			// N
			// 
			this.N.Text = "Drive";
			this.N.Width = 59;
			// 
			// StatusBarPanel2
			// 
			this.StatusBarPanel2.Name = "StatusBarPanel2";
			this.StatusBarPanel2.ToolTipText = "Disk Status";
			// 
			// StatusBarPanel3
			// 
			this.StatusBarPanel3.Name = "StatusBarPanel3";
			this.StatusBarPanel3.ToolTipText = "Used Space";
			this.StatusBarPanel3.Width = 120;
			// 
			// StatusBarPanel1
			// 
			this.StatusBarPanel1.Name = "StatusBarPanel1";
			this.StatusBarPanel1.ToolTipText = "Disc Type";
			this.StatusBarPanel1.Width = 130;
			// 
			// frmRefreshStatus
			// 
			this.frmRefreshStatus.Controls.Add(this.lblRefreshState);
			this.frmRefreshStatus.Location = new System.Drawing.Point(0, 391);
			this.frmRefreshStatus.Name = "frmRefreshStatus";
			this.frmRefreshStatus.Size = new System.Drawing.Size(594, 40);
			this.frmRefreshStatus.TabIndex = 20;
			this.frmRefreshStatus.TabStop = false;
			// 
			// lblRefreshState
			// 
			this.lblRefreshState.ForeColor = System.Drawing.SystemColors.Info;
			this.lblRefreshState.Location = new System.Drawing.Point(5, 17);
			this.lblRefreshState.Name = "lblRefreshState";
			this.lblRefreshState.Size = new System.Drawing.Size(585, 16);
			this.lblRefreshState.TabIndex = 15;
			this.lblRefreshState.Text = "REFRESH STATUS INFO";
			this.lblRefreshState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuFile,
			this.mnuCDRecorder,
			this.mnuCD,
			this.mnuWrite});
			// 
			// mnuCD
			// 
			this.mnuCD.Index = 2;
			this.mnuCD.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuCDRefresh,
			this.mnuCDEject,
			this.mnuCDDiscInfo,
			this.mnuCDErase});
			this.mnuCD.Text = "&CD";
			// 
			// mnuCDRefresh
			// 
			this.mnuCDRefresh.Index = 0;
			this.mnuCDRefresh.Text = "Refresh";
			this.mnuCDRefresh.Click += new System.EventHandler(this.mnuCDRefresh_Click);
			// 
			// mnuCDEject
			// 
			this.mnuCDEject.Index = 1;
			this.mnuCDEject.Text = "Eject";
			this.mnuCDEject.Click += new System.EventHandler(this.mnuCDEject_Click);
			// 
			// mnuCDDiscInfo
			// 
			this.mnuCDDiscInfo.Index = 2;
			this.mnuCDDiscInfo.Text = "Disc Info ...";
			this.mnuCDDiscInfo.Click += new System.EventHandler(this.mnuCDDiscInfo_Click);
			// 
			// mnuCDErase
			// 
			this.mnuCDErase.Index = 3;
			this.mnuCDErase.Text = "Erase CD-RW ...";
			this.mnuCDErase.Click += new System.EventHandler(this.mnuCDErase_Click);
			// 
			// mnuWrite
			// 
			this.mnuWrite.Index = 3;
			this.mnuWrite.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuStartWrite});
			this.mnuWrite.Text = "&Write";
			// 
			// mnuStartWrite
			// 
			this.mnuStartWrite.Index = 0;
			this.mnuStartWrite.Text = "Start Write ...";
			this.mnuStartWrite.Click += new System.EventHandler(this.mnuStartWrite_Click);
			// 
			// StatusBarPanel4
			// 
			this.StatusBarPanel4.Name = "StatusBarPanel4";
			this.StatusBarPanel4.ToolTipText = "Estimated Used Space";
			this.StatusBarPanel4.Width = 120;
			// 
			// StatusBarPanel5
			// 
			this.StatusBarPanel5.Name = "StatusBarPanel5";
			this.StatusBarPanel5.ToolTipText = "Disc total size (ATIP)";
			this.StatusBarPanel5.Width = 130;
			// 
			// frmEstWriteSpace
			// 
			this.frmEstWriteSpace.Controls.Add(this.shpUsedSize);
			this.frmEstWriteSpace.Controls.Add(this.shpEstWriteSize);
			this.frmEstWriteSpace.Controls.Add(this.shpDiscSize);
			this.frmEstWriteSpace.ForeColor = System.Drawing.SystemColors.Info;
			this.frmEstWriteSpace.Location = new System.Drawing.Point(2, 335);
			this.frmEstWriteSpace.Name = "frmEstWriteSpace";
			this.frmEstWriteSpace.Size = new System.Drawing.Size(590, 50);
			this.frmEstWriteSpace.TabIndex = 18;
			this.frmEstWriteSpace.TabStop = false;
			this.frmEstWriteSpace.Text = "Estimated write space";
			// 
			// shpUsedSize
			// 
			this.shpUsedSize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(0)));
			this.shpUsedSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shpUsedSize.Location = new System.Drawing.Point(8, 27);
			this.shpUsedSize.Name = "shpUsedSize";
			this.shpUsedSize.Size = new System.Drawing.Size(1, 14);
			this.shpUsedSize.TabIndex = 0;
			// 
			// shpEstWriteSize
			// 
			this.shpEstWriteSize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.shpEstWriteSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shpEstWriteSize.Location = new System.Drawing.Point(7, 27);
			this.shpEstWriteSize.Name = "shpEstWriteSize";
			this.shpEstWriteSize.Size = new System.Drawing.Size(1, 14);
			this.shpEstWriteSize.TabIndex = 2;
			// 
			// shpDiscSize
			// 
			this.shpDiscSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shpDiscSize.Location = new System.Drawing.Point(8, 27);
			this.shpDiscSize.Name = "shpDiscSize";
			this.shpDiscSize.Size = new System.Drawing.Size(576, 14);
			this.shpDiscSize.TabIndex = 4;
			// 
			// stBarDataWriter
			// 
			this.stBarDataWriter.Location = new System.Drawing.Point(0, 400);
			this.stBarDataWriter.Name = "stBarDataWriter";
			this.stBarDataWriter.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
			this.StatusBarPanel1,
			this.StatusBarPanel2,
			this.StatusBarPanel3,
			this.StatusBarPanel4,
			this.StatusBarPanel5});
			this.stBarDataWriter.ShowPanels = true;
			this.stBarDataWriter.Size = new System.Drawing.Size(595, 34);
			this.stBarDataWriter.SizingGrip = false;
			this.stBarDataWriter.TabIndex = 17;
			// 
			// frmTrackView
			// 
			this.frmTrackView.BackColor = System.Drawing.SystemColors.Desktop;
			this.frmTrackView.Controls.Add(this.cmdAddDataFile);
			this.frmTrackView.Controls.Add(this.cmdAddDataFolder);
			this.frmTrackView.Controls.Add(this.cmdDeleteDataFile);
			this.frmTrackView.ForeColor = System.Drawing.SystemColors.Info;
			this.frmTrackView.Location = new System.Drawing.Point(2, 2);
			this.frmTrackView.Name = "frmTrackView";
			this.frmTrackView.Size = new System.Drawing.Size(590, 267);
			this.frmTrackView.TabIndex = 15;
			this.frmTrackView.TabStop = false;
			this.frmTrackView.Text = "CD Layout";
			// 
			// cmdAddDataFile
			// 
			this.cmdAddDataFile.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdAddDataFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdAddDataFile.Location = new System.Drawing.Point(10, 238);
			this.cmdAddDataFile.Name = "cmdAddDataFile";
			this.cmdAddDataFile.Size = new System.Drawing.Size(100, 24);
			this.cmdAddDataFile.TabIndex = 13;
			this.cmdAddDataFile.Text = "Add File ...";
			this.cmdAddDataFile.UseVisualStyleBackColor = false;
			this.cmdAddDataFile.Click += new System.EventHandler(this.cmdAddDataFile_Click);
			// 
			// cmdAddDataFolder
			// 
			this.cmdAddDataFolder.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdAddDataFolder.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdAddDataFolder.Location = new System.Drawing.Point(114, 238);
			this.cmdAddDataFolder.Name = "cmdAddDataFolder";
			this.cmdAddDataFolder.Size = new System.Drawing.Size(100, 24);
			this.cmdAddDataFolder.TabIndex = 6;
			this.cmdAddDataFolder.Text = "Add Folder ...";
			this.cmdAddDataFolder.UseVisualStyleBackColor = false;
			this.cmdAddDataFolder.Click += new System.EventHandler(this.cmdAddDataFolder_Click);
			// 
			// cmdDeleteDataFile
			// 
			this.cmdDeleteDataFile.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdDeleteDataFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdDeleteDataFile.Location = new System.Drawing.Point(222, 238);
			this.cmdDeleteDataFile.Name = "cmdDeleteDataFile";
			this.cmdDeleteDataFile.Size = new System.Drawing.Size(100, 24);
			this.cmdDeleteDataFile.TabIndex = 4;
			this.cmdDeleteDataFile.Text = "Delete";
			this.cmdDeleteDataFile.UseVisualStyleBackColor = false;
			this.cmdDeleteDataFile.Click += new System.EventHandler(this.cmdDeleteDataFile_Click);
			// 
			// Frame1
			// 
			this.Frame1.BackColor = System.Drawing.SystemColors.Desktop;
			this.Frame1.Controls.Add(this.chkPrevSession);
			this.Frame1.Controls.Add(this.cmdWriteNow);
			this.Frame1.ForeColor = System.Drawing.SystemColors.Info;
			this.Frame1.Location = new System.Drawing.Point(2, 279);
			this.Frame1.Name = "Frame1";
			this.Frame1.Size = new System.Drawing.Size(590, 52);
			this.Frame1.TabIndex = 19;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Write CD";
			// 
			// chkPrevSession
			// 
			this.chkPrevSession.Location = new System.Drawing.Point(10, 24);
			this.chkPrevSession.Name = "chkPrevSession";
			this.chkPrevSession.Size = new System.Drawing.Size(438, 16);
			this.chkPrevSession.TabIndex = 13;
			this.chkPrevSession.Text = "Do not  Errase Previous Files (for view current content of the disc after writing" +
	")";
			this.chkPrevSession.CheckedChanged += new System.EventHandler(this.chkPrevSession_CheckedChanged);
			// 
			// cmdWriteNow
			// 
			this.cmdWriteNow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdWriteNow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdWriteNow.Location = new System.Drawing.Point(456, 16);
			this.cmdWriteNow.Name = "cmdWriteNow";
			this.cmdWriteNow.Size = new System.Drawing.Size(128, 24);
			this.cmdWriteNow.TabIndex = 12;
			this.cmdWriteNow.Text = "Write to CD ...";
			this.cmdWriteNow.UseVisualStyleBackColor = false;
			this.cmdWriteNow.Click += new System.EventHandler(this.cmdWriteNow_Click);
			// 
			// frmMain
			// 
			this.AccessibleDescription = "";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(595, 434);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.frmRefreshStatus);
			this.Controls.Add(this.frmEstWriteSpace);
			this.Controls.Add(this.stBarDataWriter);
			this.Controls.Add(this.frmTrackView);
			this.Controls.Add(this.Frame1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(601, 479);
			this.Menu = this.MainMenu1;
			this.MinimumSize = new System.Drawing.Size(601, 479);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SoundWax Writer";
			this.Closed += new System.EventHandler(this.frmMain_Closed);
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).EndInit();
			this.frmRefreshStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel5)).EndInit();
			this.frmEstWriteSpace.ResumeLayout(false);
			this.frmTrackView.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region //--- Some of Main class logic -----------------------------
		/// <summary>
		/// Creates the writer object. If creating or registering it throws, the user is told no
		/// device was found and the form is scheduled to close.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			appFlag = true;
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				pWriter = new DataCDWriter2Class();
				pWriter.Register("USER", "KEY");
			}
			catch(Exception)
			{
				if (MessageBox.Show("CD-Writer Device is not found in this System! (or) Some old Writer Devices are not supported",
					"Information",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information)
					== System.Windows.Forms.DialogResult.OK)
				{
                    // Closes the form once the message box is dismissed with OK. The close waits until
                    // Load has returned, and the writer is not opened on activation meanwhile.
                    appFlag = false;
                    BeginInvoke(new MethodInvoker(Close));
				}
			}
		}
		
		private void frmMain_Activated(object sender, System.EventArgs e)
		{
			// Opens the writer on the first activation after Load only.
			if (!appFlag) return;
			appFlag = false;
			LoadDataCDWriter();
		}

		/// <summary>
		/// Closes the driver when the form closes and drops the reference so that later handlers
		/// see null.
		/// </summary>
		private void frmMain_Closed(object sender, System.EventArgs e)
		{
			if (pWriter != null)
			{
				pWriter.DriverClose();
			}
			pWriter = null;
		}

		#endregion
		#region //--- СOMMAND BUTTONS -------------------------------------
		private void cmdAddDataFile_Click(object sender, System.EventArgs e)
		{
			AddDataFile();
		}

		private void cmdAddDataFolder_Click(object sender, System.EventArgs e)
		{
			AddDataFolder();
		}

		private void cmdDeleteDataFile_Click(object sender, System.EventArgs e)
		{
			DeleteDataFile();
		}
		#endregion

		#region //--- CHECK BOXES ----------------------------------------
		/// <summary>
		/// Toggling the checkbox re-runs the whole refresh, which adds or deletes the last session
		/// to match the new choice.
		/// </summary>
		private void chkPrevSession_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshDiscInfo();
		}
		#endregion

		#region //--- FILE & CD MENU   ----------------------------------------
		private void mnuFileAdd_Click(object sender, System.EventArgs e)
		{
			AddDataFile();
		}

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Any exception thrown while closing is ignored.
			try
			{
				Close();
			}
			catch(Exception)
			{}
		}
		
		private void mnuChooseRecorder_Click(object sender, System.EventArgs e)
		{
            this.frmChooseRecorder.ShowDialog(this);
		}
		private void mnuTrayClose_Click(object sender, System.EventArgs e)
		{
			pWriter.TrayClose();
		}

		private void mnuTrayLock_Click(object sender, System.EventArgs e)
		{
			pWriter.TrayLock();
		}

		private void mnuTrayUnlock_Click(object sender, System.EventArgs e)
		{
			pWriter.TrayUnlock();
		}

		private void mnuCDRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshDiscInfo();
		}

		/// <summary>
		/// Refreshes after ejecting so the panels and bars show the drive without a disc.
		/// </summary>
		private void mnuCDEject_Click(object sender, System.EventArgs e)
		{
			pWriter.Eject();
			RefreshDiscInfo();
		}

		private void mnuCDDiscInfo_Click(object sender, System.EventArgs e)
		{
            this.frmDiscInfo.ShowDialog(this);
		}

		private void mnuCDErase_Click(object sender, System.EventArgs e)
		{
			EraseDisc();
		}

		private void mnuStartWrite_Click(object sender, System.EventArgs e)
		{
			WriteDisc();
		}
		#endregion

		#region //--- WRITING CD/DVD ALL NEEDED METHODS  -------------------------
		private void cmdWriteNow_Click(object sender, System.EventArgs e)
		{
			WriteDisc();
		}

		/// <summary>
		/// Controls stay disabled until the driver opens without error. The event handlers are
		/// attached before DriverOpen so that an error raised during the open sets errOperation,
		/// and the check below only sees errors raised before DriverOpen returns.
		/// </summary>
		private void LoadDataCDWriter()
		{
			ControlsEnabled(false);

			lblRefreshState.Text = "Accessing CD\\DVD-drive(s). Wait, please...";
			frmRefreshStatus.Visible = true;
			this.Refresh();
			errOperation = false;
			pWriter.ErrorEx += new _IDataCDWriter2Events_ErrorExEventHandler(pWriter_ErrorEx);
			pWriter.MediaChange += new _IDataCDWriter2Events_MediaChangeEventHandler(pWriter_MediaChange);
			pWriter.OperationProgress += new _IDataCDWriter2Events_OperationProgressEventHandler(pWriter_OperationProgress);
			pWriter.DriverOpen();
			if ((errOperation))
			{
				errOperation = false;

				// When the writer lists drives it could not access, the warning dialog is shown
				// instead of the device-not-found message.
				if(pWriter.accessDeniedDrivesList != "")
				{
					this.frmWarning.ShowDialog(this);
				}
				else
				{
					// Only these three codes close the form. Other open errors leave it running,
					// with the controls still disabled.
					if ((lastErrorNum == -101) || (lastErrorNum == -103) || (lastErrorNum == -104))
					{
						System.Windows.Forms.MessageBox.Show("CD-Writer Device is not found in this System! (or) Some old Writer Devices are not supported","Information",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
						Close();
					}
				}
				this.Cursor = System.Windows.Forms.Cursors.Default;
				frmRefreshStatus.Visible = false;
			}
			else
			{
				// Success path: selects the first drive and records the designer geometry of the
				// bars. With the designer values, discSWidth is 576, and both left edges are 8.
				pWriter.driveNum=1;
				frmRefreshStatus.Visible = false;
				
				usedSWidth=0;
				discSWidth=shpDiscSize.Width;
				estSWidth=0;
				usedSLeft=shpUsedSize.Left;
				discSLeft=shpDiscSize.Left;
				
                RefreshDiscInfo();	
				this.Cursor = System.Windows.Forms.Cursors.Default;
				ControlsEnabled(true);
			}
		}

        public string fName;

		/// <summary>
		/// A cancelled file dialog returns an empty string, so nothing is added. Otherwise the path
		/// goes to the writer, and the list and space display are rebuilt from the writer's state.
		/// </summary>
		private void AddDataFile()
		{
			fName = ShowDialogOpenFile("Add file");
			if (fName == "") return;
			pWriter.DataAddItem(fName);
			LoadTracks();			
			RefreshCDSpaceInfo();
		}
		
		private void AddDataFolder()
		{
			if (DialogResult.OK != folderBrowser1.ShowDialog()) return;
				
			pWriter.DataAddItem(folderBrowser1.DirectoryPath);
			LoadTracks();
			RefreshCDSpaceInfo();
		}
		
		/// <summary>
		/// The selected row's index is passed as the writer's item index. This works only because
		/// LoadTracks builds the rows in the writer's item order.
		/// </summary>
		private void DeleteDataFile()
		{
			if (ListView1.SelectedItems.Count <=0 ) return;

			ListViewItem lvi = ListView1.SelectedItems[0];
			pWriter.DataDeleteItem(lvi.Index);
			LoadTracks();
			RefreshCDSpaceInfo();
		}

		/// <summary>
		/// Rebuilds every row from the writer. For each index, it sets the dataItemNum cursor and
		/// then reads dataItemName for that item. Each row is selected and scrolled into view as it
		/// is added, so the view ends on the newest item.
		/// </summary>
		private void LoadTracks()
		{
			ListView1.Items.Clear();
			ListViewItem lvi;
			
			for (int i = 0; i < pWriter.dataItemCount; i++)
			{
				lvi = ListView1.Items.Add((i+1).ToString());
				pWriter.dataItemNum = i;
				string itemName =pWriter.dataItemName;
				lvi.SubItems.Add(itemName);
				lvi.Selected = true;
				lvi.EnsureVisible();
			}
			this.Refresh();
		}

		//-- Calculate total disc size according to manufacturer information
		public void CalcCD_ATIPSize()
		{
			// Converts the ATIP byte count to megabytes. For example, 734003200 bytes gives 700.
			// When the drive reports zero, the value falls back to 702 so the bars can still be
			// scaled.
			cdTotalSize = (pWriter.cdATIPTotalSpace / 1024.0 / 1024.0);
			if (cdTotalSize == 0) cdTotalSize = 702;
		}

		//-- Refreshes CD size info into the StatusBar Panels
		public void RefreshCDSpaceInfo()
		{
			// Updates only the used and estimated panels (indexes 2 and 3) and the bars. For
			// example, 1572864 bytes shows as "1.500 MB". Disc type, status and total are left as
			// they are.
			int volBurnSize;
			int CDUsedSpace;
			CalcCD_ATIPSize();

			volBurnSize = pWriter.GetDataVolumeWriteSize();
			CDUsedSpace = pWriter.cdUsedSpace;
			
			stBarDataWriter.Panels[2].Text = (CDUsedSpace/1024.0/1024).ToString("#0.000") + " MB";
			stBarDataWriter.Panels[3].Text = (volBurnSize/1024.0/1024).ToString("#0.000") + " MB";
			DrawCDSpaceInfo(volBurnSize, CDUsedSpace, cdTotalSize);
		}
		
		//-- Draws shape showing the used and free space on the disc 
		public void DrawCDSpaceInfo(int volBurnSize, int cdUsedSpace, double cdTotalSize)
		{
			// When the capacity is 1 MB or less, the widths from the previous draw are reused. The
			// used bar is capped so that it cannot run past the disc outline, which allows for any
			// offset between the two left edges. The estimated bar is not capped.
			if (cdTotalSize > 1)
			{
				// Worked example: 351 MB used on a 702 MB disc with discSWidth 576 gives 576 × 0.5
				// = 288 pixels.
				usedSWidth = (int)(discSWidth * ((cdUsedSpace/1024.0/1024) / cdTotalSize));
				if ( usedSWidth > (discSWidth -(usedSLeft-discSLeft)) )
				{
					usedSWidth = discSWidth -(usedSLeft-discSLeft);
				}

				estSWidth = (int)(discSWidth * ((volBurnSize/1024.0/1024) / cdTotalSize));
			}
			shpUsedSize.Width = usedSWidth;
			shpEstWriteSize.Width = estSWidth;
		}

		// Gets the display CD type string for the displaying on GUI
		public void GetDiscMediaTypeString(ref string DiscMediaTypeString)
		{

			long discType = pWriter.discMediaType;

			// Codes outside 0–9 leave the ref string unchanged.
			switch (discType)
			{
				case 0: DiscMediaTypeString = "CD-ROM";
					break;
				case 1: DiscMediaTypeString = "CD-R";
					break;
				case 2: DiscMediaTypeString = "CD-RW";
					break;
				case 3: DiscMediaTypeString = "DVD-ROM";
					break;
				case 4: DiscMediaTypeString = "DVD+R";
					break;
				case 5: DiscMediaTypeString = "DVD+RW";
					break;
				case 6: DiscMediaTypeString = "DVD-R";
					break;
				case 7: DiscMediaTypeString = "DVD-RW";
					break;
				case 8: DiscMediaTypeString = "DVD-RAM";
					break;
				case 9: DiscMediaTypeString = "DVD+R DL";
					break;
			}
		}

		// Gets the display CD status string for the displaying on GUI
		public void GetCdStatusString(ref string CdStatusString)
		{
			long cdStatus = pWriter.cdStatus;
			// Codes outside 0–3 leave the ref string unchanged.
			switch (cdStatus)
			{
				case 0: CdStatusString = "Blank";
					break;
				case 1: CdStatusString = "Open";
					break;
				case 2: CdStatusString = "Closed";
					break;
				case 3: CdStatusString = "Unknown";
					break;
			}
		}

		public bool flDiscWritable()
		{
			long discMediaType = pWriter.discMediaType;
			
			//[CR] or [CRW]
			return ((discMediaType == 1) || (discMediaType == 2));
		}

		public bool flDiscErasable()
		{
			long discMediaType = pWriter.discMediaType;
			//[CRW]
			return (discMediaType == 2);
		}

		public bool flNoDisc()
		{
			long discMediaState = pWriter.discMediaState;
			//No Media
			return (discMediaState == 0);
		}
		
		public bool flMediaUnrecognized()
		{
			long discMediaState = pWriter.discMediaState;
			// Media type is unrecognized
			return (discMediaState == 2);
		}

		public void DeleteAllSessions()
		{
			try
			{
				// Errors from the session calls are swallowed, so the refresh goes on even if a
				// deletion fails.
				for(int i=1; i<=pWriter.sessionCount; i++)
				{
					pWriter.sessionNum=i;
					pWriter.SessionDelete();
				}
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Order matters here. Controls are disabled, sessions are cleared, and then the writer is
		/// refreshed before any property is read. CDInfo[1] to CDInfo[5] map to status panels 0 to
		/// 4, and index 0 is unused. Any exception hides the status box, re-enables the controls
		/// and shows the message.
		/// </summary>
		public void RefreshDiscInfo()
		{
			try
			{
				int volBurnSize;
				int CDUsedSpace;

				long discMediaState;
				long cdStatus;

				bool	disWritable;

				string [] CDInfo = new string[6];

				// Disabling the controls before the refresh and re-enabling them afterward makes
				// ControlsEnabled apply the new bPrevSessionEnabled value.
				ControlsEnabled(false);
			
				DeleteAllSessions();

                frmRefreshStatus.Visible = true;
				this.Refresh();
				lblRefreshState.Text = "Reading disc info...";
				this.Refresh();
				pWriter.Refresh();

				discMediaState = pWriter.discMediaState;
				
				cdStatus = pWriter.cdStatus;
				volBurnSize = pWriter.GetDataVolumeWriteSize();
				CDUsedSpace = pWriter.cdUsedSpace;

				CalcCD_ATIPSize();
				DrawCDSpaceInfo(volBurnSize, CDUsedSpace, cdTotalSize);
			
				// Defaults shown when there is no disc, the disc is unrecognized, or the status is
				// unknown.
				CDInfo[2] = "";
				CDInfo[3] = "0";
				CDInfo[4] = "0";
				CDInfo[5] = "000.00 Mb";
				
				if (discMediaState == 0) // No disc
				{
					CDInfo[1] = "No disc";
				}
				else if (discMediaState == 2) // Unrecognized disc
				{
					CDInfo[1] = "Unrecognized disc";
				}
				else
				{ 
					GetDiscMediaTypeString(ref CDInfo[1]);
					
					disWritable = flDiscWritable();

					if (disWritable && (pWriter.sessionCount > 0))
					{
						// Makes the last session current. If it can be imported, the checkbox
						// decides whether it is added to the layout or deleted.
						pWriter.sessionNum = pWriter.sessionCount;
						if (pWriter.sessionImportable)
						{
							//---- Additional session can be added
							bPrevSessionEnabled = true;
							if (this.chkPrevSession.Checked)
							{
								pWriter.SessionAdd();
							}
							else
							{
								pWriter.SessionDelete();
							}
						}
						else
						{
							//---- No additional session can be added
							bPrevSessionEnabled = false;
						}
					}
					else
					{
						bPrevSessionEnabled = false;
					}		

					switch (cdStatus)
					{
						case 0:
							CDInfo[2] = "Blank";
							break;
						case 1:
							CDInfo[2] = "Open";
							break;
						case 2:
							CDInfo[2] = "Closed";
							break;
						case 3:
							CDInfo[2] = "Unknown";
							CDInfo[3] = "0";
							CDInfo[4] = "0";
							// For an unknown status, both bars are zeroed and the placeholder
							// values stay in the panels.
							shpUsedSize.Width = 0;
							shpEstWriteSize.Width = 0;
							break;
					}
					if (cdStatus != 3)
					{
						// The total is shown only for writable discs with a non-zero ATIP size.
						// For example, 702 is formatted as "702.00Mb".
						if (disWritable)
						{
							if (pWriter.cdATIPTotalSpace != 0)
							{
								//--  CD_Total
								CDInfo[5] = (cdTotalSize).ToString("000.00") + "Mb";
							}
							else
							{
								//-- Clear a Total display
								CDInfo[5] = "000.00 Mb";
							}
						}
						//--CD_Value1
						CDInfo[3] = (pWriter.cdUsedSpace / 1024.0 / 1024.0).ToString("#0.000") + " MB";
					
						//--CD_Value2
						CDInfo[4] = (pWriter.GetDataVolumeWriteSize() / 1024.0 / 1024.0).ToString("#0.000") + " MB";
					}
				}
				
				// Set up disc state information on the StatusBar Panels
				stBarDataWriter.Panels[0].Text = CDInfo[1];
				stBarDataWriter.Panels[1].Text = CDInfo[2];
				stBarDataWriter.Panels[2].Text = CDInfo[3];
				stBarDataWriter.Panels[3].Text = CDInfo[4];
				stBarDataWriter.Panels[4].Text = CDInfo[5];

				frmRefreshStatus.Visible = false;

				ControlsEnabled(true);
				this.Refresh();
			}
			catch (Exception ex)
			{
				frmRefreshStatus.Visible = false;
				ControlsEnabled(true);
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Refreshes first so the type check uses the disc currently in the drive. Only media type
		/// 2 opens the erase dialog.
		/// </summary>
		public void EraseDisc()
		{
			pWriter.Refresh();
			if( pWriter.discMediaType != 2)
			{
				MessageBox.Show("Disc is not erasable by this control! Please insert the CD-RW disc.");
			}
			else
                this.frmErase.ShowDialog(this);
		}

		public void WriteDisc()
		{
			try
			{
				if (!DiscWritable()) return;
                this.frmWrite.ShowDialog(this);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Refreshes the writer and checks three things in order: a disc is present, its type is 1
		/// or 2, and its status is 0 or 1 (blank or open). The first check that fails shows a
		/// message and returns false.
		/// </summary>
		public bool DiscWritable()
		{
			pWriter.Refresh();
			if (pWriter.discMediaState == 0)
			{
				MessageBox.Show("There is no disc in the drive! Please insert the CD-R or CD-RW disc.");
				return false;
			}
			else if ((pWriter.discMediaType != 2) && (pWriter.discMediaType != 1))
			{
				MessageBox.Show("Disc is not writable by this control! Please insert the CD-R or CD-RW disc.");
				return false;
			}
			else if (pWriter.cdStatus != 0 && pWriter.cdStatus != 1)
			{
				MessageBox.Show("Disc is closed or not writable! Please insert the writable CD-R or CD-RW disc.");
				return false;
			}
			else return true;
		}

		//~~ Some additional CD-R\W processing events ----------------------
		private void pWriter_ErrorEx(int errCode, string errDescription)
		{
			// Codes -104 and -101 raise no message here. They are two of the codes that
			// LoadDataCDWriter answers with its own device-not-found message before closing.
			if (errCode != -104 && errCode != -101)
			{
				MessageBox.Show("Error: "+errCode.ToString()+". "+errDescription);
			}
			lastErrorNum = errCode;
			errOperation = true;
		}

		//~~ Wait for CD tray is opened and new CD is inserted
		private void pWriter_MediaChange()
		{
			RefreshDiscInfo();
		}

		/// <summary>
		/// Sends the percentage to the erase dialog when the drive operation is 1, and to the write
		/// dialog otherwise. Both dialogs are the instances created in the constructor.
		/// </summary>
		private void pWriter_OperationProgress(short Percent)
		{
			if (pWriter.driveOperation == 1)
			{
				 //-- if erasing\formatting
                this.frmErase.OperationProgress(Percent);
			}
			else
			{
				//~~ if writing CD
                this.frmWrite.OperationProgress(Percent);
			}
		}
		#endregion

		#region //--- CD WRITE CONTOROL METHODS -------------------------------

		private string ShowDialogOpenFile(string Title)
		{
			// Clearing FileName stops the previous choice from filling the dialog in advance.
			// Cancel returns an empty string, which AddDataFile treats as "nothing chosen".
			CommonDialog1.FileName = "";
			CommonDialog1.Title = Title;
			CommonDialog1.Filter = "All files (*.*)|*.*";
			if (CommonDialog1.ShowDialog() != DialogResult.OK) return "";
			return CommonDialog1.FileName;
		}

		private void ControlsEnabled(bool En)
		{
			cmdAddDataFile.Enabled=En;
			cmdAddDataFolder.Enabled=En;
			cmdDeleteDataFile.Enabled=En;
			cmdWriteNow.Enabled=En;
			
			mnuFile.Enabled=En;
			mnuCDRecorder.Enabled=En;
			mnuCD.Enabled=En;
			mnuWrite.Enabled=En;

			// The previous-session checkbox is enabled only when controls are enabled and the last
			// refresh found an importable session.
			chkPrevSession.Enabled = (En? bPrevSessionEnabled : false);
		}
		#endregion
	}
}
