/*
 * Dialog that blanks a rewritable disc. Each time it is shown it resets its warning and progress
 * bar. Erase starts pWriter.Erase and locks both buttons. Progress arrives later through the
 * public OperationProgress, and its 100 percent call refreshes the main form and unlocks the
 * dialog.
 */
namespace Sound_Wax_Editor1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class frmErase : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code

	    internal System.Windows.Forms.GroupBox GroupBox1;
	    internal System.Windows.Forms.Label lblStatus;
	    internal System.Windows.Forms.ProgressBar ProgressBar1;
	    internal System.Windows.Forms.Button cmdErase;
	    internal System.Windows.Forms.Button cmdClose;
		private frmMain frmMain;

		public frmErase()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.cmdErase = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.SystemColors.Desktop;
			this.GroupBox1.Controls.Add(this.lblStatus);
			this.GroupBox1.Controls.Add(this.ProgressBar1);
			this.GroupBox1.ForeColor = System.Drawing.SystemColors.Info;
			this.GroupBox1.Location = new System.Drawing.Point(7, 5);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(386, 76);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Erase CD-RW";
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(12, 20);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(362, 18);
			this.lblStatus.TabIndex = 0;
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Location = new System.Drawing.Point(12, 46);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(362, 18);
			this.ProgressBar1.TabIndex = 1;
			// 
			// cmdErase
			// 
			this.cmdErase.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdErase.Location = new System.Drawing.Point(155, 88);
			this.cmdErase.Name = "cmdErase";
			this.cmdErase.Size = new System.Drawing.Size(116, 24);
			this.cmdErase.TabIndex = 1;
			this.cmdErase.Text = "Erase";
			this.cmdErase.UseVisualStyleBackColor = false;
			this.cmdErase.Click += new System.EventHandler(this.cmdErase_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdClose.Location = new System.Drawing.Point(277, 88);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(116, 24);
			this.cmdClose.TabIndex = 2;
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// frmErase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(400, 120);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.cmdErase);
			this.Controls.Add(this.cmdClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmErase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Erase CD-RW";
			this.Load += new System.EventHandler(this.frmErase_Load);
			this.VisibleChanged += new System.EventHandler(this.frmErase_VisibleChanged);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void frmErase_Load(System.Object sender, System.EventArgs e)
		{
			this.frmMain = (frmMain) this.Owner;
		}

		private void frmErase_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			if (!this.Visible) return;

			this.lblStatus.Text = "All files on the CD-RW disc will be lost.";
			// This is reset on every show, so reopening the same instance starts again from zero.
			this.ProgressBar1.Value = 0;
		}

		private void cmdErase_Click(System.Object sender, System.EventArgs e)
		{
			// Close stays disabled until the erase reports 100 percent.
			this.cmdErase.Enabled = false;
			this.cmdClose.Enabled = false;
			this.lblStatus.Text = "Erasing the CD-RW disc. Wait, please...";
			// The call returns before the erase ends; its end is seen only through
			// OperationProgress.
			this.frmMain.pWriter.Erase();
		}

		public void OperationProgress(int percent)
		{
			// percent must lie within the bar's default range of 0 to 100.
			this.ProgressBar1.Value = percent;
			if (percent == 100)
			{
				this.lblStatus.Text = "Erasing is completed!";
				this.frmMain.RefreshDiscInfo();
				this.cmdErase.Enabled = true;
				this.cmdClose.Enabled = true;
			}
		}

		private void cmdClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
