// Stand-in for Microsoft.Samples.WinForms.Extras.FolderBrowser, the folder picker that frmMain's
// "Add Folder..." uses; it hands on to System.Windows.Forms.FolderBrowserDialog.
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Samples.WinForms.Extras
{
	public class FolderBrowser : Component
	{
		private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

		public DialogResult ShowDialog()
		{
			return this.dialog.ShowDialog();
		}

		// The folder the user chose.
		public string DirectoryPath
		{
			get { return this.dialog.SelectedPath; }
		}
	}
}
