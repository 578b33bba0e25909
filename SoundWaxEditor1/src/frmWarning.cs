/*
 * Shows the drives the writer could not open. It copies pWriter's accessDeniedDrivesList into a
 * label when it loads, and its owner must be a frmMain.
 */
namespace Sound_Wax_Editor1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class frmWarning : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code

	    internal System.Windows.Forms.GroupBox GroupBox1;
	    internal System.Windows.Forms.Label lblWarning;
	    internal System.Windows.Forms.Label lblDrives;
	    internal System.Windows.Forms.Button cmdOK;
		private frmMain frmMain;

		public frmWarning()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lblWarning = new System.Windows.Forms.Label();
			this.lblDrives = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.SystemColors.Desktop;
			this.GroupBox1.Controls.Add(this.lblWarning);
			this.GroupBox1.Controls.Add(this.lblDrives);
			this.GroupBox1.ForeColor = System.Drawing.SystemColors.Info;
			this.GroupBox1.Location = new System.Drawing.Point(7, 5);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(386, 124);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Access denied";
			// 
			// lblWarning
			// 
			this.lblWarning.Location = new System.Drawing.Point(12, 20);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(362, 44);
			this.lblWarning.TabIndex = 0;
			this.lblWarning.Text = "The drives listed below can't be used: you have no rights to open them. Run the program as an administrator to use them.";
			// 
			// lblDrives
			// 
			this.lblDrives.Location = new System.Drawing.Point(12, 68);
			this.lblDrives.Name = "lblDrives";
			this.lblDrives.Size = new System.Drawing.Size(362, 48);
			this.lblDrives.TabIndex = 1;
			// 
			// cmdOK
			// 
			this.cmdOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.cmdOK.Location = new System.Drawing.Point(277, 136);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(116, 24);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// frmWarning
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(400, 168);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmWarning";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Warning";
			this.Load += new System.EventHandler(this.frmWarning_Load);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void frmWarning_Load(System.Object sender, System.EventArgs e)
		{
			this.frmMain = (frmMain) this.Owner;
			// The list is read only in Load, which runs once per form instance.
			this.lblDrives.Text = this.frmMain.pWriter.accessDeniedDrivesList;
		}

		private void cmdOK_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
