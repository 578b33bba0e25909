/*
 * Lets the user pick one of the owner's drives from a list. Load casts Owner to frmMain, so the
 * dialog needs an frmMain owner, and Load runs before the first VisibleChanged, so frmMain is set
 * before the list is filled. Each time the dialog becomes visible it rebuilds the list from
 * pWriter. OK writes the choice back to driveNum and calls RefreshDiscInfo, while Cancel only
 * closes.
 */
namespace Sound_Wax_Editor1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class frmChooseRecorder : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code

	    internal System.Windows.Forms.GroupBox GroupBox1;
	    internal System.Windows.Forms.ListBox lstDrives;
	    internal System.Windows.Forms.Button cmdOK;
	    internal System.Windows.Forms.Button cmdCancel;
		private frmMain frmMain;

		public frmChooseRecorder()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lstDrives = new System.Windows.Forms.ListBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.SystemColors.Desktop;
			this.GroupBox1.Controls.Add(this.lstDrives);
			this.GroupBox1.ForeColor = System.Drawing.SystemColors.Info;
			this.GroupBox1.Location = new System.Drawing.Point(7, 5);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(386, 124);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "CD/DVD drives";
			// 
			// lstDrives
			// 
			this.lstDrives.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lstDrives.Location = new System.Drawing.Point(12, 20);
			this.lstDrives.Name = "lstDrives";
			this.lstDrives.Size = new System.Drawing.Size(362, 95);
			this.lstDrives.TabIndex = 0;
			// 
			// cmdOK
			// 
			this.cmdOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdOK.Location = new System.Drawing.Point(155, 136);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(116, 24);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdCancel.Location = new System.Drawing.Point(277, 136);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(116, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// frmChooseRecorder
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(400, 168);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChooseRecorder";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Choose Drive";
			this.Load += new System.EventHandler(this.frmChooseRecorder_Load);
			this.VisibleChanged += new System.EventHandler(this.frmChooseRecorder_VisibleChanged);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void frmChooseRecorder_Load(System.Object sender, System.EventArgs e)
		{
			this.frmMain = (frmMain) this.Owner;
		}

		private void frmChooseRecorder_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			if (!this.Visible) return;

			// A drive's name is read by making it current, so the current drive is set back after
			// the list is filled.
			int current = this.frmMain.pWriter.driveNum;
			this.lstDrives.Items.Clear();
			for (int i = 1; i <= this.frmMain.pWriter.driveCount; i++)
			{
				this.frmMain.pWriter.driveNum = i;
				this.lstDrives.Items.Add(i.ToString() + ": " + this.frmMain.pWriter.driveName);
			}
			this.frmMain.pWriter.driveNum = current;
			// Drive numbers start at 1 and list rows at 0, so drive 3 selects row 2.
			this.lstDrives.SelectedIndex = current - 1;
		}

		private void cmdOK_Click(System.Object sender, System.EventArgs e)
		{
			this.frmMain.pWriter.driveNum = this.lstDrives.SelectedIndex + 1;
			this.frmMain.RefreshDiscInfo();
			this.Close();
		}

		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
