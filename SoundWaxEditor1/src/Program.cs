/*
 * Runs frmMain as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Sound_Wax_Editor1
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmMain());
		}
	}
}
