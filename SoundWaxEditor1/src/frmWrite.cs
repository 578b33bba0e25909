/*
 * A settings-and-progress dialog for writing a data CD. Each option the user changes is written
 * straight to the writer object reached through the owning frmMain's pWriter. Load sets the
 * defaults. The first Activated event copies the writer's state into the controls and probes which
 * write speeds the drive accepts. The Write button copies the remaining settings, calls StartWrite
 * and checks frmMain.errOperation. After that, progress arrives through the public
 * OperationProgress, which updates the display until FormStopWrite resets the form. The shared
 * state is writeInProgress, frmMain.errOperation and the timing fields used for the elapsed time
 * and the blinking status line.
 */
namespace Sound_Wax_Editor1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using NCTDATACDWRITER2Lib;

	/// <summary>
	/// The writer is read back after several settings are applied, and the controls show the value
	/// it kept, not only the value requested.
	/// </summary>
	public class frmWrite : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code

	    internal System.Windows.Forms.GroupBox GroupBox1;
	    internal System.Windows.Forms.Label Label4;
	    internal System.Windows.Forms.TextBox txtDiscLabel;
	    internal System.Windows.Forms.RadioButton optISOLevel1;
	    internal System.Windows.Forms.RadioButton optISOLevel2;
	    internal System.Windows.Forms.RadioButton optJoliet;
	    internal System.Windows.Forms.Button cmdAdvanced;
	    /// <summary>
	    /// This frame is placed at y = 360, below the initial client height of 356, so it stays out
	    /// of view until cmdAdvanced_Click makes the form taller.
	    /// </summary>
	    internal System.Windows.Forms.GroupBox frmAdvancedOptions;
	    internal System.Windows.Forms.ComboBox cmbManualWriteMethod;
	    internal System.Windows.Forms.RadioButton optWriteMethodManual;
	    internal System.Windows.Forms.RadioButton optWriteMethodAuto;
	    internal System.Windows.Forms.Label Label3;
	    internal System.Windows.Forms.Label Label2;
	    internal System.Windows.Forms.GroupBox Frame2;
	    internal System.Windows.Forms.Label lblCDSpeed;
	    internal System.Windows.Forms.ProgressBar ProgressBar2;
	    internal System.Windows.Forms.ComboBox cmbSpeed;
	    internal System.Windows.Forms.Label Label1;
	    internal System.Windows.Forms.GroupBox Frame1;
	    internal System.Windows.Forms.CheckBox chkFinalizeCD;
	    internal System.Windows.Forms.CheckBox chkTestWrite;
	    internal System.Windows.Forms.Button cmdCancel;
	    internal System.Windows.Forms.Button cmdWrite;
	    internal System.Windows.Forms.GroupBox frmProgress;
	    internal System.Windows.Forms.ProgressBar ProgressBar1;
	    internal System.Windows.Forms.Label Label8;
	    internal System.Windows.Forms.Label lblTime;
	    internal System.Windows.Forms.Label Label7;
	    internal System.Windows.Forms.Label lblPhase;
	    internal System.Windows.Forms.Label lblStatus;
	    internal System.Windows.Forms.Label lblDriveStatus;
	    internal System.Windows.Forms.Label Label33;
	    internal System.Windows.Forms.Label lblDriveBuffer;
	    internal System.Windows.Forms.Label Label31;
	    internal System.Windows.Forms.Label Label27;
	    internal System.Windows.Forms.Label lblDriveEstBlocks;
	    internal System.Windows.Forms.Label Label29;
	    internal System.Windows.Forms.Label lblDriveWriteBlocks;
		/// <summary>
		/// Set from Owner in frmWrite_Load. Every handler and helper below dereferences it.
		/// </summary>
		private frmMain frmMain;
		/// <summary>
		/// True only between a successful StartWrite return and FormStopWrite. It decides whether
		/// Cancel stops a write or closes the form, and whether progress reports are shown.
		/// </summary>
		private bool writeInProgress;
		private bool advancedFrameVisible;
		/// <summary>
		/// The finalise choice captured by FormStartWrite and used by FormOperationFinaliseDisc for
		/// its closing message.
		/// </summary>
		private bool bCloseCD;
		/// <summary>
		/// Set by FormStartWrite. The elapsed-time label is computed from it.
		/// </summary>
		private DateTime startTime;
		/// <summary>
		/// The time of the last blink toggle in ShowStatus. It is reset whenever a new status
		/// sequence begins.
		/// </summary>
		private DateTime tShowStatus;
		/// <summary>
		/// Whether the next blink toggle shows the text (true) or blanks the line (false).
		/// </summary>
		private bool bStatus;
		/// <summary>
		/// The track description built by RefreshFormControls and shown during the writing and
		/// closing phases.
		/// </summary>
		private string strTrack;
	    /// <summary>
	    /// Set on the first Activated event so that the speed probe runs only once per form
	    /// instance.
	    /// </summary>
	    private bool formActivated;
		private System.ComponentModel.Container components = null;

		public frmWrite()
		{
			InitializeComponent();
		}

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

		/// <summary>
		/// The maximum and minimum heights differ by 122, which is frmAdvancedOptions.Height (114)
		/// plus the 8-pixel margin used by cmdAdvanced_Click. The expanded height therefore fits
		/// within the maximum, and FixedSingle stops the user from resizing.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWrite));
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtDiscLabel = new System.Windows.Forms.TextBox();
			this.optISOLevel1 = new System.Windows.Forms.RadioButton();
			this.optISOLevel2 = new System.Windows.Forms.RadioButton();
			this.optJoliet = new System.Windows.Forms.RadioButton();
			this.cmdAdvanced = new System.Windows.Forms.Button();
			this.frmAdvancedOptions = new System.Windows.Forms.GroupBox();
			this.cmbManualWriteMethod = new System.Windows.Forms.ComboBox();
			this.optWriteMethodManual = new System.Windows.Forms.RadioButton();
			this.optWriteMethodAuto = new System.Windows.Forms.RadioButton();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.lblCDSpeed = new System.Windows.Forms.Label();
			this.ProgressBar2 = new System.Windows.Forms.ProgressBar();
			this.cmbSpeed = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.chkFinalizeCD = new System.Windows.Forms.CheckBox();
			this.chkTestWrite = new System.Windows.Forms.CheckBox();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdWrite = new System.Windows.Forms.Button();
			this.frmProgress = new System.Windows.Forms.GroupBox();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Label8 = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.lblPhase = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblDriveStatus = new System.Windows.Forms.Label();
			this.Label33 = new System.Windows.Forms.Label();
			this.lblDriveBuffer = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.lblDriveEstBlocks = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.lblDriveWriteBlocks = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.frmAdvancedOptions.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.frmProgress.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.SystemColors.Desktop;
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this.txtDiscLabel);
			this.GroupBox1.Controls.Add(this.optISOLevel1);
			this.GroupBox1.Controls.Add(this.optISOLevel2);
			this.GroupBox1.Controls.Add(this.optJoliet);
			this.GroupBox1.ForeColor = System.Drawing.SystemColors.Info;
			this.GroupBox1.Location = new System.Drawing.Point(7, 91);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(603, 128);
			this.GroupBox1.TabIndex = 36;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Disc compilation options";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(12, 98);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(72, 22);
			this.Label4.TabIndex = 4;
			this.Label4.Text = "Disc label :";
			// 
			// txtDiscLabel
			// 
			this.txtDiscLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDiscLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDiscLabel.Location = new System.Drawing.Point(84, 98);
			this.txtDiscLabel.Multiline = true;
			this.txtDiscLabel.Name = "txtDiscLabel";
			this.txtDiscLabel.Size = new System.Drawing.Size(392, 16);
			this.txtDiscLabel.TabIndex = 3;
			this.txtDiscLabel.Text = "My disc";
			// 
			// optISOLevel1
			// 
			this.optISOLevel1.Location = new System.Drawing.Point(12, 68);
			this.optISOLevel1.Name = "optISOLevel1";
			this.optISOLevel1.Size = new System.Drawing.Size(400, 18);
			this.optISOLevel1.TabIndex = 2;
			this.optISOLevel1.Text = "ISO level 1   (Short file names, maximum 11 =   8 + 3 chars may be used)";
			this.optISOLevel1.CheckedChanged += new System.EventHandler(this.optISOLevel1_CheckedChanged);
			// 
			// optISOLevel2
			// 
			this.optISOLevel2.Location = new System.Drawing.Point(14, 46);
			this.optISOLevel2.Name = "optISOLevel2";
			this.optISOLevel2.Size = new System.Drawing.Size(398, 16);
			this.optISOLevel2.TabIndex = 1;
			this.optISOLevel2.Text = "ISO level 2  (Long file names, maximum 31 chars)";
			this.optISOLevel2.CheckedChanged += new System.EventHandler(this.optISOLevel2_CheckedChanged);
			// 
			// optJoliet
			// 
			this.optJoliet.Checked = true;
			this.optJoliet.Location = new System.Drawing.Point(14, 24);
			this.optJoliet.Name = "optJoliet";
			this.optJoliet.Size = new System.Drawing.Size(398, 16);
			this.optJoliet.TabIndex = 0;
			this.optJoliet.TabStop = true;
			this.optJoliet.Text = "Joliet           (Long file names, unicode multilanguage support)";
			this.optJoliet.CheckedChanged += new System.EventHandler(this.optJoliet_CheckedChanged);
			// 
			// cmdAdvanced
			// 
			this.cmdAdvanced.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdAdvanced.Location = new System.Drawing.Point(496, 37);
			this.cmdAdvanced.Name = "cmdAdvanced";
			this.cmdAdvanced.Size = new System.Drawing.Size(116, 24);
			this.cmdAdvanced.TabIndex = 35;
			this.cmdAdvanced.Text = "Advanced >>";
			this.cmdAdvanced.UseVisualStyleBackColor = false;
			this.cmdAdvanced.Click += new System.EventHandler(this.cmdAdvanced_Click);
			// 
			// frmAdvancedOptions
			// 
			this.frmAdvancedOptions.Controls.Add(this.cmbManualWriteMethod);
			this.frmAdvancedOptions.Controls.Add(this.optWriteMethodManual);
			this.frmAdvancedOptions.Controls.Add(this.optWriteMethodAuto);
			this.frmAdvancedOptions.Controls.Add(this.Label3);
			this.frmAdvancedOptions.Controls.Add(this.Label2);
			this.frmAdvancedOptions.Location = new System.Drawing.Point(7, 360);
			this.frmAdvancedOptions.Name = "frmAdvancedOptions";
			this.frmAdvancedOptions.Size = new System.Drawing.Size(602, 114);
			this.frmAdvancedOptions.TabIndex = 34;
			this.frmAdvancedOptions.TabStop = false;
			this.frmAdvancedOptions.Text = "Advanced drive options";
			// 
			// cmbManualWriteMethod
			// 
			this.cmbManualWriteMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbManualWriteMethod.Location = new System.Drawing.Point(312, 86);
			this.cmbManualWriteMethod.Name = "cmbManualWriteMethod";
			this.cmbManualWriteMethod.Size = new System.Drawing.Size(274, 21);
			this.cmbManualWriteMethod.TabIndex = 24;
			this.cmbManualWriteMethod.SelectedIndexChanged += new System.EventHandler(this.cmbManualWriteMethod_SelectedIndexChanged);
			// 
			// optWriteMethodManual
			// 
			this.optWriteMethodManual.Location = new System.Drawing.Point(228, 90);
			this.optWriteMethodManual.Name = "optWriteMethodManual";
			this.optWriteMethodManual.Size = new System.Drawing.Size(82, 16);
			this.optWriteMethodManual.TabIndex = 23;
			this.optWriteMethodManual.Text = "Manual:";
			this.optWriteMethodManual.CheckedChanged += new System.EventHandler(this.optWriteMethodManual_CheckedChanged);
			// 
			// optWriteMethodAuto
			// 
			this.optWriteMethodAuto.Checked = true;
			this.optWriteMethodAuto.Location = new System.Drawing.Point(16, 90);
			this.optWriteMethodAuto.Name = "optWriteMethodAuto";
			this.optWriteMethodAuto.Size = new System.Drawing.Size(178, 16);
			this.optWriteMethodAuto.TabIndex = 22;
			this.optWriteMethodAuto.TabStop = true;
			this.optWriteMethodAuto.Text = "AUTO (Recommended)";
			this.optWriteMethodAuto.CheckedChanged += new System.EventHandler(this.optWriteMethodAuto_CheckedChanged);
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(26, 44);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(560, 34);
			this.Label3.TabIndex = 26;
			this.Label3.Text = resources.GetString("Label3.Text");
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 22);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(124, 21);
			this.Label2.TabIndex = 25;
			this.Label2.Text = "Drive writing method: ";
			// 
			// Frame2
			// 
			this.Frame2.BackColor = System.Drawing.SystemColors.Desktop;
			this.Frame2.Controls.Add(this.lblCDSpeed);
			this.Frame2.Controls.Add(this.ProgressBar2);
			this.Frame2.Controls.Add(this.cmbSpeed);
			this.Frame2.Controls.Add(this.Label1);
			this.Frame2.ForeColor = System.Drawing.SystemColors.Info;
			this.Frame2.Location = new System.Drawing.Point(323, 5);
			this.Frame2.Name = "Frame2";
			this.Frame2.Size = new System.Drawing.Size(167, 82);
			this.Frame2.TabIndex = 33;
			this.Frame2.TabStop = false;
			this.Frame2.Text = "Speed options";
			// 
			// lblCDSpeed
			// 
			this.lblCDSpeed.Location = new System.Drawing.Point(8, 53);
			this.lblCDSpeed.Name = "lblCDSpeed";
			this.lblCDSpeed.Size = new System.Drawing.Size(154, 14);
			this.lblCDSpeed.TabIndex = 21;
			this.lblCDSpeed.Text = "(CD 1x = 176 400 bytes/sec)";
			this.lblCDSpeed.Visible = false;
			// 
			// ProgressBar2
			// 
			this.ProgressBar2.Location = new System.Drawing.Point(0, 72);
			this.ProgressBar2.Name = "ProgressBar2";
			this.ProgressBar2.Size = new System.Drawing.Size(166, 10);
			this.ProgressBar2.TabIndex = 20;
			this.ProgressBar2.Visible = false;
			// 
			// cmbSpeed
			// 
			this.cmbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSpeed.Location = new System.Drawing.Point(58, 26);
			this.cmbSpeed.Name = "cmbSpeed";
			this.cmbSpeed.Size = new System.Drawing.Size(104, 21);
			this.cmbSpeed.TabIndex = 17;
			this.cmbSpeed.SelectedIndexChanged += new System.EventHandler(this.cmbSpeed_SelectedIndexChanged);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 28);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(46, 18);
			this.Label1.TabIndex = 18;
			this.Label1.Text = "Speed:";
			// 
			// Frame1
			// 
			this.Frame1.BackColor = System.Drawing.SystemColors.Desktop;
			this.Frame1.Controls.Add(this.chkFinalizeCD);
			this.Frame1.Controls.Add(this.chkTestWrite);
			this.Frame1.ForeColor = System.Drawing.SystemColors.Info;
			this.Frame1.Location = new System.Drawing.Point(7, 5);
			this.Frame1.Name = "Frame1";
			this.Frame1.Size = new System.Drawing.Size(312, 82);
			this.Frame1.TabIndex = 32;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Write options";
			// 
			// chkFinalizeCD
			// 
			this.chkFinalizeCD.Location = new System.Drawing.Point(12, 28);
			this.chkFinalizeCD.Name = "chkFinalizeCD";
			this.chkFinalizeCD.Size = new System.Drawing.Size(291, 18);
			this.chkFinalizeCD.TabIndex = 14;
			this.chkFinalizeCD.Text = "Finalise the CD (the CD becomes closed after writing)";
			this.chkFinalizeCD.CheckedChanged += new System.EventHandler(this.chkFinalizeCD_CheckedChanged);
			// 
			// chkTestWrite
			// 
			this.chkTestWrite.Location = new System.Drawing.Point(12, 48);
			this.chkTestWrite.Name = "chkTestWrite";
			this.chkTestWrite.Size = new System.Drawing.Size(154, 21);
			this.chkTestWrite.TabIndex = 13;
			this.chkTestWrite.Text = "Perform the test write";
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdCancel.Location = new System.Drawing.Point(496, 61);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(116, 24);
			this.cmdCancel.TabIndex = 31;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdWrite
			// 
			this.cmdWrite.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdWrite.Location = new System.Drawing.Point(496, 13);
			this.cmdWrite.Name = "cmdWrite";
			this.cmdWrite.Size = new System.Drawing.Size(116, 24);
			this.cmdWrite.TabIndex = 30;
			this.cmdWrite.Text = "Write";
			this.cmdWrite.UseVisualStyleBackColor = false;
			this.cmdWrite.Click += new System.EventHandler(this.cmdWrite_Click);
			// 
			// frmProgress
			// 
			this.frmProgress.BackColor = System.Drawing.SystemColors.Desktop;
			this.frmProgress.Controls.Add(this.ProgressBar1);
			this.frmProgress.Controls.Add(this.Label8);
			this.frmProgress.Controls.Add(this.lblTime);
			this.frmProgress.Controls.Add(this.Label7);
			this.frmProgress.Controls.Add(this.lblPhase);
			this.frmProgress.Controls.Add(this.lblStatus);
			this.frmProgress.Controls.Add(this.lblDriveStatus);
			this.frmProgress.Controls.Add(this.Label33);
			this.frmProgress.Controls.Add(this.lblDriveBuffer);
			this.frmProgress.Controls.Add(this.Label31);
			this.frmProgress.Controls.Add(this.Label27);
			this.frmProgress.Controls.Add(this.lblDriveEstBlocks);
			this.frmProgress.Controls.Add(this.Label29);
			this.frmProgress.Controls.Add(this.lblDriveWriteBlocks);
			this.frmProgress.ForeColor = System.Drawing.SystemColors.Info;
			this.frmProgress.Location = new System.Drawing.Point(7, 223);
			this.frmProgress.Name = "frmProgress";
			this.frmProgress.Size = new System.Drawing.Size(602, 132);
			this.frmProgress.TabIndex = 29;
			this.frmProgress.TabStop = false;
			this.frmProgress.Text = "Progress";
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Location = new System.Drawing.Point(8, 40);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(586, 18);
			this.ProgressBar1.Step = 0;
			this.ProgressBar1.TabIndex = 1;
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(8, 108);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(114, 18);
			this.Label8.TabIndex = 32;
			this.Label8.Text = "Write time:";
			// 
			// lblTime
			// 
			this.lblTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTime.Location = new System.Drawing.Point(130, 108);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(154, 18);
			this.lblTime.TabIndex = 31;
			this.lblTime.Text = "00:00:00";
			this.lblTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(8, 68);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(114, 18);
			this.Label7.TabIndex = 30;
			this.Label7.Text = "Operation:";
			// 
			// lblPhase
			// 
			this.lblPhase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPhase.Location = new System.Drawing.Point(130, 88);
			this.lblPhase.Name = "lblPhase";
			this.lblPhase.Size = new System.Drawing.Size(154, 18);
			this.lblPhase.TabIndex = 29;
			this.lblPhase.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.Location = new System.Drawing.Point(8, 20);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(586, 18);
			this.lblStatus.TabIndex = 28;
			this.lblStatus.Text = "WRITING: C:\\My Music\\Track 01.mp3";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDriveStatus
			// 
			this.lblDriveStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveStatus.Location = new System.Drawing.Point(130, 66);
			this.lblDriveStatus.Name = "lblDriveStatus";
			this.lblDriveStatus.Size = new System.Drawing.Size(154, 20);
			this.lblDriveStatus.TabIndex = 9;
			this.lblDriveStatus.Text = "Idle";
			this.lblDriveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label33
			// 
			this.Label33.Location = new System.Drawing.Point(8, 88);
			this.Label33.Name = "Label33";
			this.Label33.Size = new System.Drawing.Size(114, 18);
			this.Label33.TabIndex = 8;
			this.Label33.Text = "Operation phase:";
			// 
			// lblDriveBuffer
			// 
			this.lblDriveBuffer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveBuffer.Location = new System.Drawing.Point(442, 108);
			this.lblDriveBuffer.Name = "lblDriveBuffer";
			this.lblDriveBuffer.Size = new System.Drawing.Size(154, 18);
			this.lblDriveBuffer.TabIndex = 7;
			this.lblDriveBuffer.Text = "0";
			this.lblDriveBuffer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label31
			// 
			this.Label31.Location = new System.Drawing.Point(332, 108);
			this.Label31.Name = "Label31";
			this.Label31.Size = new System.Drawing.Size(108, 18);
			this.Label31.TabIndex = 6;
			this.Label31.Text = "Buffer usage (%):";
			// 
			// Label27
			// 
			this.Label27.Location = new System.Drawing.Point(332, 68);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(107, 18);
			this.Label27.TabIndex = 5;
			this.Label27.Text = "Blocks estimated:";
			// 
			// lblDriveEstBlocks
			// 
			this.lblDriveEstBlocks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveEstBlocks.Location = new System.Drawing.Point(442, 66);
			this.lblDriveEstBlocks.Name = "lblDriveEstBlocks";
			this.lblDriveEstBlocks.Size = new System.Drawing.Size(154, 18);
			this.lblDriveEstBlocks.TabIndex = 4;
			this.lblDriveEstBlocks.Text = "0";
			this.lblDriveEstBlocks.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label29
			// 
			this.Label29.Location = new System.Drawing.Point(332, 88);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(107, 16);
			this.Label29.TabIndex = 3;
			this.Label29.Text = "Blocks  written:";
			// 
			// lblDriveWriteBlocks
			// 
			this.lblDriveWriteBlocks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveWriteBlocks.Location = new System.Drawing.Point(442, 88);
			this.lblDriveWriteBlocks.Name = "lblDriveWriteBlocks";
			this.lblDriveWriteBlocks.Size = new System.Drawing.Size(154, 18);
			this.lblDriveWriteBlocks.TabIndex = 2;
			this.lblDriveWriteBlocks.Text = "0";
			this.lblDriveWriteBlocks.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmWrite
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(616, 356);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.cmdAdvanced);
			this.Controls.Add(this.frmAdvancedOptions);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdWrite);
			this.Controls.Add(this.frmProgress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(622, 510);
			this.MinimumSize = new System.Drawing.Size(622, 388);
			this.Name = "frmWrite";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Write";
			this.Activated += new System.EventHandler(this.frmWrite_Activated);
			this.Load += new System.EventHandler(this.frmWrite_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.frmAdvancedOptions.ResumeLayout(false);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.frmProgress.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion		
		/// <summary>
		/// Runs before the first Activated event, so frmMain is set before RefreshFormControls and
		/// LoadSpeedCombo use it.
		/// </summary>
		private void frmWrite_Load(System.Object sender, System.EventArgs e)
		{
			// Any exception is caught and ignored, and the steps after the failing one are
			// skipped.
			try
			{
				// The dialog must be shown with an frmMain as its Owner. Every handler below
				// reaches the writer through this reference.
				this.frmMain = (frmMain) this.Owner;
				this.formActivated = false;

				this.writeInProgress = false;
				this.advancedFrameVisible = false;

				this.optWriteMethodAuto.Checked = true;
				this.cmbManualWriteMethod.Enabled = false;
				this.cmdAdvanced.Text = "Advanced >>";

				// The four entries line up with writer methods 1 to 4 through the index + 1
				// mapping in cmbManualWriteMethod_SelectedIndexChanged.
				this.cmbManualWriteMethod.Items.Clear();
				this.cmbManualWriteMethod.Items.Add("Method 1: simple raw writing");
				this.cmbManualWriteMethod.Items.Add("Method 2: forcing unit access");
				this.cmbManualWriteMethod.Items.Add("Method 3: synchronizing cash");
				this.cmbManualWriteMethod.Items.Add("Method 4: switching off OPC (i.e. some Lite-Ons)");
				this.cmbManualWriteMethod.SelectedIndex = 0;

				// Setting SelectedIndex above raises cmbManualWriteMethod_SelectedIndexChanged,
				// which writes method 1 to the writer. This line puts it back to 0 so that the
				// writer matches the checked AUTO option.
				this.frmMain.pWriter.driveWriteMethod = 0;
            }
			catch (Exception)
			{
				// do nothing
			}
		}

		private void frmWrite_Activated(object sender, System.EventArgs e)
		{
			// Activated fires each time the form regains focus. This guard makes the speed probe
			// and the control refresh run only on the first activation.
			if (this.formActivated) return;
			this.formActivated = true;

			// Shove all my initialize code here
			this.RefreshFormControls();
			this.LoadSpeedCombo();
		}

		private void cmbSpeed_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// The items are the Int16 speeds added by LoadSpeedCombo, so their text parses back to
			// the same number. The final SelectedIndex = 0 in LoadSpeedCombo raises this handler,
			// which leaves the writer at the fastest listed speed after the probe.
			String strSpeed = this.cmbSpeed.Items[this.cmbSpeed.SelectedIndex].ToString();
			Int16 writeSpeed = Int16.Parse(strSpeed);
			this.frmMain.pWriter.writeSpeed = writeSpeed;		
		}

		private void chkFinalizeCD_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.frmMain.pWriter.writeFinalizeCD = this.chkFinalizeCD.Checked;
			// The checkbox is written back from the writer, so it shows whatever value the writer
			// actually kept.
			this.chkFinalizeCD.Checked = this.frmMain.pWriter.writeFinalizeCD;
		}

		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			// Cancel has two roles: it stops a running write, or closes the form when idle.
			if (this.writeInProgress)
			{
				this.CancelWrite();
			}
			else
			{
				this.Close();
			}
		}

		private void optJoliet_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// These handlers set the file system code: Joliet is 2, ISO level 2 is 1 and ISO level
			// 1 is 0.
			this.frmMain.pWriter.volumeFileSystem = 2;
		}
		private void optISOLevel2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.frmMain.pWriter.volumeFileSystem = 1;
		}
		private void optISOLevel1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.frmMain.pWriter.volumeFileSystem = 0;
		}

		private void cmbManualWriteMethod_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Zero on driveWriteMethod means AUTO, so combo index 0 maps to method 1, index 3 to
			// method 4.
			this.frmMain.pWriter.driveWriteMethod = this.cmbManualWriteMethod.SelectedIndex + 1;
		}

        private void cmdAdvanced_Click(System.Object sender, System.EventArgs e)
		{
			if (this.advancedFrameVisible)
			{
				// The 8 pixels are the margin around the advanced frame. Shrinking and growing use
				// the same amount, so repeated toggling returns the form to its original height.
				this.Height = this.Height - this.frmAdvancedOptions.Height - 8;
				this.advancedFrameVisible = false;
				this.cmdAdvanced.Text = "Advanced >>";
            }
			else
			{
				this.Height = this.Height + this.frmAdvancedOptions.Height + 8;
				this.advancedFrameVisible = true;
				this.cmdAdvanced.Text = "<< Advanced";
			}
		}

		/// <summary>
		/// The combo selection is kept, so switching back to manual resends the same method.
		/// </summary>
		private void optWriteMethodAuto_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.cmbManualWriteMethod.Enabled = false;
			this.frmMain.pWriter.driveWriteMethod = 0;
		}

		private void optWriteMethodManual_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.cmbManualWriteMethod.Enabled = true;
			// This resends the combo's current selection, so the writer matches what the combo
			// shows.
			this.frmMain.pWriter.driveWriteMethod = this.cmbManualWriteMethod.SelectedIndex + 1;
		}

		private void cmdWrite_Click(System.Object sender, System.EventArgs e)
		{
			// No state is changed when the disc is not writable, so the form stays idle.
			if (!this.frmMain.DiscWritable()) return;

            this.FormStartWrite();
			// This is called only after FormStartWrite has disabled the controls and copied every
			// setting to the writer.
			this.frmMain.pWriter.StartWrite();

			// The error flag is read as soon as StartWrite returns. If it is set, the form is
			// reset at once instead of entering the in-progress state.
			if (this.frmMain.errOperation) 
			{
				this.FormStopWrite();
			}
			else
			{
			    TimeSpan tm = DateTime.Now - this.startTime;
				// The elapsed time is formatted as hh:mm:ss. For example, 75 seconds gives
				// 00:01:15. TimeSpan.Hours is only the hours part, so whole days are not shown.
				this.lblTime.Text = tm.Hours.ToString("00") + ":" +tm.Minutes.ToString("00") + ":" + tm.Seconds.ToString("00");
				this.lblTime.Visible = true;

				// From here on, cmdCancel_Click cancels instead of closing, and OperationProgress
				// updates the display.
				this.writeInProgress = true;
			}
		}

		/// <summary>
		/// This is called with a percent for the current drive operation. Any other operation
		/// updates only the elapsed time.
		/// </summary>
		public void OperationProgress(int percent)
		{
			// Progress that arrives after an error or a cancel resets the form instead of updating
			// it.
			if (this.frmMain.errOperation || !this.writeInProgress)
			{
				this.FormStopWrite();
			}
			else
			{
                TimeSpan tm = DateTime.Now - this.startTime;
				this.lblTime.Text = tm.Hours.ToString("00") + ":" + tm.Minutes.ToString("00") + ":" + tm.Seconds.ToString("00");

				switch (this.frmMain.pWriter.driveOperation)
				{
					case DriveOperation.eDriveOperationWriting: this.FormOperationWriteDisc(percent); break;
					case DriveOperation.eDriveOperationFinalizing: this.FormOperationFinaliseDisc(percent); break;
				}
				// This pumps messages so the labels repaint and a Cancel click can be handled
				// between progress calls.
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private void CancelWrite()
		{
			// Cancel is disabled first, so a second click during the DoEvents below cannot start
			// another cancel.
			this.cmdCancel.Enabled = false;
			this.lblDriveStatus.Text = "Canceling...";
			// The canceling text is painted before StopWrite is called, so it is visible while the
			// stop runs.
			this.Refresh();
			System.Windows.Forms.Application.DoEvents();
			this.frmMain.pWriter.StopWrite();
			// After StopWrite returns, the form is reset here. Any later OperationProgress call
			// finds writeInProgress false and only resets it again.
			this.FormStopWrite();
		}

		private void FormStartWrite()
		{
			// ControlsEnabled(false) covers the options and the Write button. Cancel is handled
			// separately further down.
			this.ControlsEnabled(false);

			this.cmdWrite.Enabled = false;
			this.Refresh();

			// Test write and the disc label have no change handlers, so their values reach the
			// writer only here.
			this.frmMain.pWriter.writeSimulate = this.chkTestWrite.Checked;
			this.frmMain.pWriter.writeFinalizeCD = this.chkFinalizeCD.Checked;
			this.frmMain.pWriter.volumeLabel = this.txtDiscLabel.Text;

			// The flag is cleared before StartWrite, so only an error from this write is seen
			// afterwards.
			this.frmMain.errOperation = false;
			// The finalise choice is captured here, so the closing message matches the setting
			// this write started with.
			this.bCloseCD = this.chkFinalizeCD.Checked;

			// The title bar shows the write method in effect for this write, and FormStopWrite
			// restores it to "Write".
			if (this.frmMain.pWriter.driveWriteMethod == 0)
			{
				this.Text = "Write (current drive write method set to AUTO)";
				this.Refresh();
            }
			else
			{
                this.Text = "Write (current drive write method set to METHOD " + this.frmMain.pWriter.driveWriteMethod + ")";
                this.Refresh();
            }
			
			// 4 is used only when the speed list is empty. With a non-empty list, SelectedIndex
			// was set to 0 in LoadSpeedCombo.
			Int16 writeSpeed = 4;
			// When the list is non-empty this index is 0 or the user's choice. For example,
			// choosing "24" sends writeSpeed 24.
			int item = this.cmbSpeed.SelectedIndex;
			if (this.cmbSpeed.Items.Count > 0)
			{
				String strSpeed = this.cmbSpeed.Items[item].ToString();
				writeSpeed = Int16.Parse(strSpeed);
            }
			this.frmMain.pWriter.writeSpeed = writeSpeed;

			// Cancel stays disabled until the writing phase reports more than 1 percent.
			this.cmdCancel.Enabled = false;
			this.lblStatus.Text = "Start writing CD. Wait, please...";

			this.startTime = DateTime.Now;
			this.tShowStatus = this.startTime;
		}

		private void FormOperationWriteDisc(int percent)
		{
		    this.lblDriveStatus.Text = "Write CD";
		    // The phase text is fixed because only one data track is written.
		    this.lblPhase.Text = "Track 01";

			switch(this.frmMain.pWriter.writePhase)
			{
				case WritePhase.eWritePhaseCaching:
					this.lblStatus.Text = "Caching files to the memory";
					break;
				case WritePhase.eWritePhaseWriting:
					this.lblStatus.Text = "Writing: " + this.strTrack;
					// Cancel becomes available only once writing is past 1 percent. It is not
					// offered during caching.
					if (percent > 1 && !this.cmdCancel.Enabled) this.cmdCancel.Enabled = true;
					break;
				case WritePhase.eWritePhaseClosing:
					this.lblStatus.Text = "Closing: " + this.strTrack;
					break;
			}

			// percent must lie within the bar's range, which is 0 to 100 by default, because
			// ProgressBar.Value throws ArgumentOutOfRangeException outside it.
			this.ProgressBar1.Value = percent;
			this.lblDriveEstBlocks.Text = this.frmMain.pWriter.writeTotalBlocks.ToString();
			this.lblDriveWriteBlocks.Text = this.frmMain.pWriter.writeCurrentBlock.ToString();
			this.lblDriveBuffer.Text = this.frmMain.pWriter.driveBufferUsagePercent.ToString();
		}

		private void FormOperationFinaliseDisc(int percent)
		{
		    this.lblPhase.Text = "Lead-Out";
			// The bar is held at full during lead-out, and the percent only decides when to
			// finish.
			this.ProgressBar1.Value = 100;
			// The wait cursor stays on until FormStopWrite restores the default cursor.
			this.Cursor = Cursors.WaitCursor;
			if (this.bCloseCD)
			{
				// ShowStatus makes this message blink on repeated finalising reports, instead of
				// setting it once.
				this.ShowStatus("Closing the CD disc. Wait, please...");
            }
			else
			{
				this.ShowStatus("Closing the session. Wait, please...");
			}

			this.cmdCancel.Enabled = false;
			this.lblDriveStatus.Text = "Finalise CD";
			this.lblDriveWriteBlocks.Text = this.frmMain.pWriter.writeCurrentBlock.ToString();

			// A report of 100 in the finalising operation is the only point where completion is
			// announced and the form is reset.
			if (percent == 100)
			{
				this.lblStatus.Text = "Writing is completed!";
				MessageBox.Show("Writing is completed!");
				this.FormStopWrite();
            }
		}

		private void FormStopWrite()
		{
			this.lblPhase.Text = "";
			this.lblStatus.Text = "";
		    this.lblPhase.Text = "";
		    this.lblTime.Text = "00:00:00";
		    this.lblDriveStatus.Text = "Idle";
		    this.lblDriveEstBlocks.Text = "0";
		    this.lblDriveWriteBlocks.Text = "0";
		    this.lblDriveBuffer.Text = "0";
		    this.Text = "Write";

			this.ProgressBar1.Value = 0;
			// Disc information is refreshed after every stop, whether it came from success, error
			// or cancel.
			this.frmMain.RefreshDiscInfo();

			this.writeInProgress = false;
			this.cmdWrite.Enabled = true;
			// Cancel is re-enabled so that, while idle, it hides the dialog.
			this.cmdCancel.Enabled = true;
			// Clearing the flag here means a later OperationProgress call does not act on an error
			// from the finished write.
			this.frmMain.errOperation = false;
			this.ControlsEnabled(true);
			// This runs after frmMain.RefreshDiscInfo, so strTrack is rebuilt from the writer's
			// sessionCount as it stands then, and the option controls are read back from the
			// writer.
			this.RefreshFormControls();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The probe leaves the writer at the last speed it tried, unless the final selection below
		/// changes it. Cancel is disabled while the probe runs.
		/// </summary>
		public void LoadSpeedCombo()
		{
			this.ControlsEnabled(false);
			this.cmdCancel.Enabled = false;

			// This starts a new blink cycle whose first toggle shows the text.
			this.tShowStatus = DateTime.Now;
			this.bStatus = true;

			this.cmbSpeed.Items.Clear();
			
			this.ProgressBar2.Visible = true;
			this.lblCDSpeed.Visible = false;
			this.Cursor = Cursors.WaitCursor;

			Int16 maxSpeed = 64;

			// Each speed from 64 down to 1 is set on the writer and read back. Only the speeds the
			// writer keeps unchanged are listed, so the combo holds the supported speeds, fastest
			// first.
			for(Int16 CDWriteSpeed = maxSpeed; CDWriteSpeed >= 1; CDWriteSpeed--)
			{
				this.frmMain.pWriter.writeSpeed = CDWriteSpeed;
                // This shows how far the probe has got. For example, at speed 48 it is (64 - 48) *
                // 100 / 64 = 25 percent. The last pass, at speed 1, gives 98.
                int percent = (maxSpeed - CDWriteSpeed) * 100 / maxSpeed;
                this.ProgressBar2.Value = percent;

				if(this.frmMain.pWriter.writeSpeed == CDWriteSpeed)
				{
					this.cmbSpeed.Items.Add(CDWriteSpeed);
				}
				this.ShowStatus("Detecting CD write speed set. Wait, please...");
			}
			
			this.Cursor = Cursors.Default;
			// Index 0 is the fastest supported speed, because the list was filled in descending
			// order. If no speed was accepted, nothing is selected, and FormStartWrite then falls
			// back to 4.
			if (this.cmbSpeed.Items.Count > 0) this.cmbSpeed.SelectedIndex = 0;

			// The probe bar is hidden again, and the 1x-speed note takes its place.
			this.ProgressBar2.Value = 0;
			this.ProgressBar2.Visible = false;
			this.lblCDSpeed.Visible = true;
			this.lblStatus.Text = "";
			this.cmdCancel.Enabled = true;

			this.ControlsEnabled(true);
		}

		private void ShowStatus(string strStatus)
		{
			// This is called repeatedly by the speed probe and during finalising, and it blinks
			// only across those repeated calls.
			DateTime fnTime = DateTime.Now;
            TimeSpan time = fnTime - this.tShowStatus;
			// TimeSpan.Seconds is only the seconds part of the interval, not the total. The
			// message is swapped every second or so, alternating between the text and blank, which
			// makes the status line blink.
			if (time.Seconds >= 1)
			{
				//period = 1 sec	
				this.lblStatus.Text = (this.bStatus) ? strStatus : "";
				this.bStatus = !this.bStatus;		

				// The reference time is taken after the update, so the next toggle waits at least
				// another second.
				this.tShowStatus = DateTime.Now;	
			}
			// This runs on every call, not only when the text changes, so the probe loop and the
			// finalising updates keep the window responsive.
			System.Windows.Forms.Application.DoEvents();
		}

		private void RefreshFormControls()
		{
			// The progress labels are cleared before the writer's settings are read, so the form
			// shows an idle state.
			this.lblStatus.Text = "";
			this.lblTime.Text = "00:00:00";
			this.lblPhase.Text = "";
			// The session number is one past the current count and padded to two digits. For
			// example, sessionCount 0 gives "Session 01".
			this.strTrack = "Track 01 (Data) of Session " + (this.frmMain.pWriter.sessionCount + 1).ToString("00");
			this.tShowStatus = DateTime.Now;
			this.Refresh();
			System.Windows.Forms.Application.DoEvents();

			// If this differs from the current state, assigning it raises
			// chkFinalizeCD_CheckedChanged, which writes the same value back to the writer.
			this.chkFinalizeCD.Checked = this.frmMain.pWriter.writeFinalizeCD;
		    
            // This is the inverse of the index + 1 mapping in
            // cmbManualWriteMethod_SelectedIndexChanged. Setting SelectedIndex raises that
            // handler, which writes the same method back to the writer.
            switch (this.frmMain.pWriter.driveWriteMethod)
			{
				case 0:
					this.optWriteMethodAuto.Checked = true;
					this.cmbManualWriteMethod.Enabled = false;
					// AUTO returns early so the manual option is not checked below.
					return;
                case 1:	this.cmbManualWriteMethod.SelectedIndex = 0; break;
				case 2:	this.cmbManualWriteMethod.SelectedIndex = 1; break;
				case 3:	this.cmbManualWriteMethod.SelectedIndex = 2; break;
				case 4:	this.cmbManualWriteMethod.SelectedIndex = 3; break;
			}
			this.Refresh();
			System.Windows.Forms.Application.DoEvents();

			// The manual option is checked for every non-zero method, including values outside 1
			// to 4, which leave the combo selection unchanged.
			this.optWriteMethodManual.Checked = true;
			this.cmbManualWriteMethod.Enabled = true;
		}

		/// <summary>
		/// Cancel is not in this set. Callers enable or disable it themselves, depending on whether
		/// a write or the speed probe is running.
		/// </summary>
		private void ControlsEnabled(bool En)
		{
			this.cmbSpeed.Enabled = En;
			this.cmdWrite.Enabled = En;
			this.chkTestWrite.Enabled = En;
			this.chkFinalizeCD.Enabled = En;
			this.cmdAdvanced.Enabled = En;
			this.optWriteMethodAuto.Enabled = En;
			this.optWriteMethodManual.Enabled = En;
			this.optJoliet.Enabled = En;
			this.optISOLevel2.Enabled = En;
			this.optISOLevel1.Enabled = En;
			this.txtDiscLabel.Enabled = En;

			// The method combo follows the other controls only while manual mode is chosen.
			if (this.optWriteMethodManual.Checked) this.cmbManualWriteMethod.Enabled = En;
		}
	}
}
