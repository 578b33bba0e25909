/*
 * Fixed-size dialog that lists facts about the disc in the owner's current drive. On Load it takes
 * its owner as the main form. Each time it becomes visible it refreshes the writer, asks the main
 * form how to describe the disc, and writes one value per line beside the captions.
 */
namespace Sound_Wax_Editor1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class frmDiscInfo : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code

	    internal System.Windows.Forms.GroupBox GroupBox1;
	    internal System.Windows.Forms.Label lblCaptions;
	    internal System.Windows.Forms.Label lblInfo;
	    internal System.Windows.Forms.Button cmdOK;
		private frmMain frmMain;

		public frmDiscInfo()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lblCaptions = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.SystemColors.Desktop;
			this.GroupBox1.Controls.Add(this.lblCaptions);
			this.GroupBox1.Controls.Add(this.lblInfo);
			this.GroupBox1.ForeColor = System.Drawing.SystemColors.Info;
			this.GroupBox1.Location = new System.Drawing.Point(7, 5);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(306, 124);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Disc in the drive";
			// 
			// lblCaptions
			// 
			this.lblCaptions.Location = new System.Drawing.Point(12, 20);
			this.lblCaptions.Name = "lblCaptions";
			this.lblCaptions.Size = new System.Drawing.Size(120, 98);
			this.lblCaptions.TabIndex = 0;
			this.lblCaptions.Text = "Disc type:\r\nStatus:\r\nSessions:\r\nUsed space:\r\nTotal size:\r\nWritable:\r\nErasable:";
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(136, 20);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(160, 98);
			this.lblInfo.TabIndex = 1;
			// 
			// cmdOK
			// 
			this.cmdOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdOK.Location = new System.Drawing.Point(197, 136);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(116, 24);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// frmDiscInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(320, 168);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDiscInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Disc Info";
			this.Load += new System.EventHandler(this.frmDiscInfo_Load);
			this.VisibleChanged += new System.EventHandler(this.frmDiscInfo_VisibleChanged);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void frmDiscInfo_Load(System.Object sender, System.EventArgs e)
		{
			// The dialog must be shown with a frmMain as owner; Load runs before the first
			// VisibleChanged, so the handler below finds this field set.
			this.frmMain = (frmMain) this.Owner;
		}

		private void frmDiscInfo_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			if (!this.Visible) return;

			string discType = "";
			// With no disc, or an unrecognized one, this stays empty, so after an eject the text
			// starts "No disc\r\n\r\n0\r\n".
			string cdStatus = "";
			this.frmMain.pWriter.Refresh();
			if (this.frmMain.flNoDisc())
			{
				discType = "No disc";
			}
			else if (this.frmMain.flMediaUnrecognized())
			{
				discType = "Unrecognized disc";
			}
			else
			{
				this.frmMain.GetDiscMediaTypeString(ref discType);
				this.frmMain.GetCdStatusString(ref cdStatus);
			}

			// Lines follow the order of lblCaptions; byte counts are divided by 1024 twice, so 700
			// * 1024 * 1024 bytes reads "700.000 MB".
			this.lblInfo.Text = discType + "\r\n" + cdStatus + "\r\n" +
				this.frmMain.pWriter.sessionCount.ToString() + "\r\n" +
				(this.frmMain.pWriter.cdUsedSpace / 1024.0 / 1024.0).ToString("#0.000") + " MB\r\n" +
				(this.frmMain.pWriter.cdATIPTotalSpace / 1024.0 / 1024.0).ToString("#0.000") + " MB\r\n" +
				(this.frmMain.flDiscWritable() ? "Yes" : "No") + "\r\n" +
				(this.frmMain.flDiscErasable() ? "Yes" : "No");
		}

		private void cmdOK_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
