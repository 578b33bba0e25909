using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NCTDATACDWRITER2Lib;
using Sound_Wax_Editor1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// Runs Windows Forms tests on a thread of their own and drives the program's windows.
	static class Ui
	{
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

		// Mono posts to a Windows Forms SynchronizationContext through the first thread that made
		// one, so every test runs on that same thread.
		static Ui()
		{
			var thread = new Thread(() => { foreach (Action body in work.GetConsumingEnumerable()) body(); });
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		public static void Run(Action body)
		{
			Exception error = null;
			var done = new ManualResetEventSlim();
			ThreadExceptionEventHandler loopError = (s, e) => error = error ?? e.Exception;
			work.Add(() =>
			{
				Application.ThreadException += loopError;
				try { body(); }
				catch (Exception e) { error = error ?? e; }
				finally { Application.ThreadException -= loopError; done.Set(); }
			});
			Assert.True(done.Wait(60000), "the test's windows did not close");
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		// frmMain behind Register: the writer is set as Load would have after a successful Register,
		// and the first activation opens it.
		public static frmMain OpenMain(DataCDWriter2Class writer)
		{
			var form = new frmMain();
			form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "frmMain_Load");
			form.pWriter = writer;
			typeof(frmMain).GetField("appFlag", Hidden).SetValue(form, true);
			form.Show();
			Activate(form);
			return form;
		}

		// Xvfb has no window manager to activate a window, so the test does.
		public static void Activate(Form form)
		{
			typeof(Form).GetMethod("OnActivated", Hidden).Invoke(form, new object[] { EventArgs.Empty });
		}

		public static string[] Panels(frmMain form)
		{
			return form.stBarDataWriter.Panels.Cast<StatusBarPanel>().Select(p => p.Text).ToArray();
		}

		// Runs open, which shows modal windows, and hands the newest one to each step in turn until
		// the step returns true. A step that opens a modal window itself does it through Click.
		public static void Modal(Action open, params Func<Form, bool>[] steps)
		{
			int next = 0;
			Exception error = null;
			var deadline = Stopwatch.StartNew();
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
				if (top == null) return;
				try
				{
					if (error != null || next == steps.Length || deadline.ElapsedMilliseconds > 20000)
						top.DialogResult = DialogResult.Cancel;
					else if (steps[next](top))
						next++;
				}
				catch (Exception ex)
				{
					error = ex;
				}
			};
			timer.Start();
			try { open(); }
			finally { timer.Dispose(); }
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
			Assert.Equal(steps.Length, next);
		}

		public static Func<Form, bool> On<T>(Func<T, bool> step) where T : Form
		{
			return f => f is T && step((T)f);
		}

		// Closes a message box, keeping its text.
		public static Func<Form, bool> Message(List<string> texts)
		{
			return f =>
			{
				if (f.GetType().Name != "MessageBoxForm") return false;
				texts.Add((string)f.GetType().GetField("msgbox_text", Hidden).GetValue(f));
				f.DialogResult = DialogResult.OK;
				return true;
			};
		}

		// Picks path in the Open dialog: first its folder, as Mono refuses a pick while the dialog
		// stands in a folder that does not exist, such as a missing ~/Desktop.
		public static Func<Form, bool> PickFile(string path)
		{
			return f =>
			{
				if (f.Text != "Add file") return false;
				ComboBox name = f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First();
				Button open = f.Controls.OfType<Button>().First(b => b.Text == "Open");
				name.Text = Path.GetDirectoryName(path);
				open.PerformClick();
				name.Text = path;
				open.PerformClick();
				return true;
			};
		}

		// Picks path in the folder dialog.
		public static Func<Form, bool> PickFolder(string path)
		{
			return f =>
			{
				var dialog = f.GetType().GetField("owner", Hidden).GetValue(f) as FolderBrowserDialog;
				if (dialog == null) return false;
				dialog.SelectedPath = path;
				f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
				return true;
			};
		}

		public static void Click(Button button)
		{
			button.BeginInvoke(new Action(button.PerformClick));
		}

		public static void AddFile(frmMain form, string path)
		{
			Modal(() => form.cmdAddDataFile.PerformClick(), PickFile(path));
		}

		// Writes the layout through frmWrite and returns the messages it showed.
		public static List<string> Write(frmMain form, bool finalize)
		{
			var texts = new List<string>();
			Modal(() => form.cmdWriteNow.PerformClick(),
				On<frmWrite>(w => { Activate(w); w.chkFinalizeCD.Checked = finalize; Click(w.cmdWrite); return true; }),
				Message(texts),
				On<frmWrite>(w => { w.cmdCancel.PerformClick(); return true; }));
			return texts;
		}
	}
}
