/*
 * Drives the main form and its dialogs against DataCDWriter2Class, through a subclass that logs
 * session calls. The subclass can force the disc status, extra used space, denied drives, a
 * driver-open error and a failing Refresh. Expected values follow from the writer's two-drive
 * table: drive 1 holds a blank 700 MB CD-RW, and drive 2 holds a closed 600 MB disc with one full
 * session. Each test gets its own folder under the temp path for sample files. The constructor
 * makes the folder, and Dispose deletes it with its contents after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NCTDATACDWRITER2Lib;
using Sound_Wax_Editor1;
using Xunit;

namespace Tests
{
	public class SoundWaxWriterTests : IDisposable
	{
		/// <summary>
		/// A new GUID for each instance keeps the sample files of different tests apart.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		// Disc and drive states the simulated drive does not reach by itself, and the session calls.
		private class Writer : DataCDWriter2Class
		{
			public int? status;
			public int used;
			public string denied = "";
			public int openError;
			public bool fail;
			public readonly List<string> calls = new List<string>();
			/// <summary>
			/// A null status falls back to the writer's own value; setting it forces a state, so 2
			/// makes an open disc read as closed.
			/// </summary>
			public override int cdStatus { get { return this.status ?? base.cdStatus; } }
			/// <summary>
			/// This is added to the real session total, so 350 MB on the blank 700 MB disc reads as
			/// half full.
			/// </summary>
			public override int cdUsedSpace { get { return this.used + base.cdUsedSpace; } }
			public override string accessDeniedDrivesList { get { return this.denied; } }
			public override void SessionAdd() { this.calls.Add("add " + this.sessionNum); base.SessionAdd(); }
			public override void SessionDelete() { this.calls.Add("delete " + this.sessionNum); base.SessionDelete(); }
			public override void Refresh() { if (this.fail) throw new COMException("The drive does not answer."); base.Refresh(); }

			// Raises the component's ErrorEx with an open error that the simulated drive never reports.
			public override void DriverOpen()
			{
				base.DriverOpen();
				if (this.openError == 0) return;
				// A derived class cannot invoke an event of its base class, so the delegate is
				// read from the event's private field by reflection and invoked with the forced
				// code.
				var raise = (MulticastDelegate)typeof(DataCDWriter2Class).GetField("ErrorEx", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
				raise.DynamicInvoke(this.openError, "No writer answers.");
			}
		}

		public SoundWaxWriterTests()
		{
			Directory.CreateDirectory(this.dir);
		}

		public void Dispose()
		{
			Directory.Delete(this.dir, true);
		}

		private string NewFile(string name, long length)
		{
			string path = Path.Combine(this.dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// Only the length matters, because sizes are estimated from file lengths, so the file
			// is just extended with SetLength.
			using (var file = File.Create(path)) file.SetLength(length);
			return path;
		}

		private static void Main(Writer writer, Action<frmMain> test)
		{
			Ui.Run(() =>
			{
				frmMain form = Ui.OpenMain(writer);
				try { test(form); }
				finally { if (!form.IsDisposed) form.Close(); }
			});
		}

		[Fact]
		public void StartSaysTheDeviceIsNotFoundAndCloses()
		{
			Ui.Run(() =>
			{
				var form = new frmMain();
				var texts = new List<string>();
				string[] menus = null;
				string title = null;
				Func<Form, bool> message = Ui.Message(texts);
				// Title and menus are read while the message is up, because the form is disposed
				// by the time Application.Run returns.
				Ui.Modal(() => Application.Run(form), f =>
				{
					title = form.Text;
					menus = form.MainMenu1.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
					return message(f);
				});
				Assert.Equal("SoundWax Writer", title);
				Assert.Equal(new[] { "&File", "&Drive Selection Mode", "&CD", "&Write" }, menus);
				Assert.Equal("CD-Writer Device is not found in this System! (or) Some old Writer Devices are not supported", texts.Single());
				Assert.True(form.IsDisposed);
				Assert.Null(form.pWriter);
			});
		}

		[Fact]
		public void OpeningTheWriterReadsDriveOneIntoTheStatusBar()
		{
			Main(new Writer(), form =>
			{
				Assert.Equal(1, form.pWriter.driveNum);
				// Drive 1 is current at start: a blank CD-RW with nothing used and nothing to
				// write yet.
				Assert.Equal(new[] { "CD-RW", "Blank", "0.000 MB", "0.000 MB", "700.00Mb" }, Ui.Panels(form));
				Assert.True(form.cmdWriteNow.Enabled);
				Assert.False(form.chkPrevSession.Enabled);
			});
		}

		[Fact]
		public void DriverOpenErrorsListDeniedDrivesOrClose()
		{
			var texts = new List<string>();
			string drives = null;
			Ui.Run(() =>
			{
				frmMain form = null;
				// The non-empty denied list makes DriverOpen raise error -110 naming those drives.
				// The warning dialog then shows the same list, and writing stays disabled.
				Ui.Modal(() => form = Ui.OpenMain(new Writer { denied = "F: G:" }),
					Ui.Message(texts),
					Ui.On<frmWarning>(f => { drives = f.lblDrives.Text; f.cmdOK.PerformClick(); return true; }));
				Assert.False(form.cmdWriteNow.Enabled);
				form.Close();
			});
			Assert.StartsWith("Error: -110.", texts.Single());
			Assert.Equal("F: G:", drives);

			texts.Clear();
			Ui.Run(() =>
			{
				frmMain form = null;
				// An open error of -104 instead ends in the not-found message and the form
				// closing.
				Ui.Modal(() => form = Ui.OpenMain(new Writer { openError = -104 }), Ui.Message(texts));
				Assert.True(form.IsDisposed);
			});
			Assert.Equal("CD-Writer Device is not found in this System! (or) Some old Writer Devices are not supported", texts.Single());
		}

		[Fact]
		public void AddFileAddsARowAndGrowsTheEstimate()
		{
			// 7 MB is a whole number of 2048-byte blocks, so the estimate stays 7.000 MB. Since 7
			// of 700 MB is 1 percent, the estimate bar is 1 percent of the disc bar.
			string path = this.NewFile("track.wav", 7 * 1024 * 1024);
			Main(new Writer(), form =>
			{
				Ui.AddFile(form, path);
				Assert.Equal(new[] { "1", path }, form.ListView1.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
				Assert.Equal("7.000 MB", Ui.Panels(form)[3]);
				Assert.Equal((int)(form.shpDiscSize.Width * 0.01), form.shpEstWriteSize.Width);
			});
		}

		[Fact]
		public void AddFolderCountsTheFilesUnderIt()
		{
			this.NewFile("album/a.wav", 3000);
			this.NewFile("album/disc2/b.wav", 1);
			string folder = Path.Combine(this.dir, "album");
			Main(new Writer(), form =>
			{
				Ui.Modal(() => form.cmdAddDataFolder.PerformClick(), Ui.PickFolder(folder));
				Assert.Equal(folder, form.ListView1.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
				// a.wav's 3000 bytes round up to two 2048-byte blocks (4096), and the nested
				// b.wav's single byte rounds up to one (2048). That gives 6144 bytes, shown as
				// 0.006 MB.
				Assert.Equal(6144, form.pWriter.GetDataVolumeWriteSize());
				Assert.Equal("0.006 MB", Ui.Panels(form)[3]);
			});
		}

		[Fact]
		public void DeleteRemovesTheSelectedRowOnly()
		{
			string path = this.NewFile("track.wav", 7 * 1024 * 1024);
			Main(new Writer(), form =>
			{
				Ui.AddFile(form, path);
				// With no row selected, the delete button must remove nothing.
				form.ListView1.Items[0].Selected = false;
				form.cmdDeleteDataFile.PerformClick();
				Assert.Single(form.ListView1.Items);

				form.ListView1.Items[0].Selected = true;
				form.cmdDeleteDataFile.PerformClick();
				Assert.Empty(form.ListView1.Items);
				Assert.Equal("0.000 MB", Ui.Panels(form)[3]);
				Assert.Equal(0, form.shpEstWriteSize.Width);
			});
		}

		[Fact]
		public void ChooseDriveMakesTheChosenDriveCurrent()
		{
			Main(new Writer(), form =>
			{
				string[] drives = null;
				Ui.Modal(() => form.mnuChooseRecorder.PerformClick(), Ui.On<frmChooseRecorder>(f =>
				{
					drives = f.lstDrives.Items.Cast<string>().ToArray();
					// The chooser starts on the current drive (index 0 is drive 1) and lists
					// drives as "number: name".
					Assert.Equal(0, f.lstDrives.SelectedIndex);
					f.lstDrives.SelectedIndex = 1;
					f.cmdOK.PerformClick();
					return true;
				}));
				Assert.Equal(new[] { "1: Simulated writer 1", "2: Simulated writer 2" }, drives);
				Assert.Equal(2, form.pWriter.driveNum);
				// Drive 2's single session fills its 600 MB, so the used space is 600.000 MB.
				Assert.Equal(new[] { "DVD-ROM", "Closed", "600.000 MB", "0.000 MB", "000.00 Mb" }, Ui.Panels(form));
			});
		}

		[Fact]
		public void TrayEjectCloseAndLock()
		{
			Main(new Writer(), form =>
			{
				form.mnuCDEject.PerformClick();
				// With the tray open the writer reports no disc, so every size reads 0.
				Assert.Equal(new[] { "No disc", "", "0", "0", "000.00 Mb" }, Ui.Panels(form));
				form.mnuTrayClose.PerformClick();
				Assert.Equal("CD-RW", Ui.Panels(form)[0]);

				form.mnuTrayLock.PerformClick();
				var texts = new List<string>();
				// A locked tray makes Eject raise error -111 and leaves the disc in place.
				Ui.Modal(() => form.mnuCDEject.PerformClick(), Ui.Message(texts));
				Assert.Equal("Error: -111. The drive tray is locked.", texts.Single());
				Assert.Equal("CD-RW", Ui.Panels(form)[0]);

				form.mnuTrayUnlock.PerformClick();
				form.mnuCDEject.PerformClick();
				Assert.Equal("No disc", Ui.Panels(form)[0]);
			});
		}

		[Fact]
		public void RefreshReadsTheDiscAgain()
		{
			var writer = new Writer();
			Main(writer, form =>
			{
				writer.used = 350 * 1024 * 1024;
				form.mnuCDRefresh.PerformClick();
				Assert.Equal("350.000 MB", Ui.Panels(form)[2]);
				Assert.Equal(form.shpDiscSize.Width / 2, form.shpUsedSize.Width);

				// Status 3 is what the writer reports with no disc. Forcing it with the disc
				// present makes the form show Unknown and zero sizes.
				writer.status = 3;
				form.mnuCDRefresh.PerformClick();
				Assert.Equal(new[] { "CD-RW", "Unknown", "0", "0", "000.00 Mb" }, Ui.Panels(form));
				Assert.Equal(0, form.shpUsedSize.Width);

				// Refresh now throws. The exception's text is shown, and afterwards the refresh
				// window must be hidden and the write button usable again.
				writer.fail = true;
				var texts = new List<string>();
				Ui.Modal(() => form.mnuCDRefresh.PerformClick(), Ui.Message(texts));
				Assert.Equal("The drive does not answer.", texts.Single());
				Assert.False(form.frmRefreshStatus.Visible);
				Assert.True(form.cmdWriteNow.Enabled);
			});
		}

		[Fact]
		public void DiscInfoShowsTheDiscInTheDrive()
		{
			Main(new Writer(), form =>
			{
				var infos = new List<string>();
				Func<Form, bool> read = Ui.On<frmDiscInfo>(f => { infos.Add(f.lblInfo.Text); f.cmdOK.PerformClick(); return true; });
				Ui.Modal(() => form.mnuCDDiscInfo.PerformClick(), read);
				form.mnuCDEject.PerformClick();
				Ui.Modal(() => form.mnuCDDiscInfo.PerformClick(), read);
				// The values line up with the captions: CD-RW, blank, no sessions, nothing used,
				// 700 MB total, writable and erasable.
				Assert.Equal("CD-RW\r\nBlank\r\n0\r\n0.000 MB\r\n700.000 MB\r\nYes\r\nYes", infos[0]);
				Assert.StartsWith("No disc\r\n\r\n0\r\n", infos[1]);
			});
		}

		[Fact]
		public void EraseBlanksACdRwAndRefusesOtherDiscs()
		{
			string path = this.NewFile("track.wav", 7 * 1024 * 1024);
			Main(new Writer(), form =>
			{
				Ui.AddFile(form, path);
				Ui.Write(form, false);
				// A write without finalizing leaves the disc Open (status 1) with one session.
				Assert.Equal("Open", Ui.Panels(form)[1]);

				int progress = 0;
				Ui.Modal(() => form.mnuCDErase.PerformClick(),
					Ui.On<frmErase>(f => { f.cmdErase.PerformClick(); return true; }),
					Ui.On<frmErase>(f =>
					{
						// This handler waits for Close to be enabled again. That happens only on
						// the 100 percent progress call, which comes after the sessions are
						// cleared.
						if (!f.cmdClose.Enabled) return false;
						Assert.Equal("Erasing is completed!", f.lblStatus.Text);
						progress = f.ProgressBar1.Value;
						f.cmdClose.PerformClick();
						return true;
					}));
				Assert.Equal(100, progress);
				Assert.Equal(new[] { "CD-RW", "Blank", "0.000 MB" }, Ui.Panels(form).Take(3));

				// Drive 2 is made current directly, without the chooser, and the form must refuse
				// to erase its disc.
				form.pWriter.driveNum = 2;
				var texts = new List<string>();
				Ui.Modal(() => form.mnuCDErase.PerformClick(), Ui.Message(texts));
				Assert.Equal("Disc is not erasable by this control! Please insert the CD-RW disc.", texts.Single());
			});
		}

		[Fact]
		public void WriteBurnsTheLayoutAndClosesTheDisc()
		{
			string path = this.NewFile("track.wav", 7 * 1024 * 1024);
			Main(new Writer(), form =>
			{
				Ui.AddFile(form, path);
				var texts = new List<string>();
				var blocks = new List<string>();
				Func<Form, bool> message = Ui.Message(texts);
				Ui.Modal(() => form.mnuStartWrite.PerformClick(),
					Ui.On<frmWrite>(w =>
					{
						Ui.Activate(w);
						// Speeds are offered fastest first, and 48, the writer's default, is
						// preselected.
						Assert.Equal(new short[] { 48, 40, 32, 24, 20, 16, 12, 10, 8, 4 }, w.cmbSpeed.Items.Cast<short>());
						Assert.Equal(0, w.cmbSpeed.SelectedIndex);
						w.chkFinalizeCD.Checked = true;
						Ui.Click(w.cmdWrite);
						return true;
					}),
					f =>
					{
						var w = f as frmWrite;
						if (w == null) return message(f);
						// 7 MB is 3584 blocks; at the 50 percent step the writer is at block 3584
						// * 50 / 100 = 1792.
						if (w.lblStatus.Text == "Writing: Track 01 (Data) of Session 01") blocks.Add(w.lblDriveWriteBlocks.Text + "/" + w.lblDriveEstBlocks.Text);
						return false;
					},
					Ui.On<frmWrite>(w => { w.cmdCancel.PerformClick(); return true; }));
				Assert.Equal("Writing is completed!", texts.Single());
				Assert.Contains("1792/3584", blocks);
				// Finalizing turns the disc Closed, holding one 7 MB session.
				Assert.Equal(new[] { "CD-RW", "Closed", "7.000 MB" }, Ui.Panels(form).Take(3));
				Assert.Equal(1, form.pWriter.sessionCount);
			});
		}

		[Fact]
		public void WriteCancelAndErrorLeaveTheDiscAsItWas()
		{
			string path = this.NewFile("track.wav", 7 * 1024 * 1024);
			Main(new Writer(), form =>
			{
				var texts = new List<string>();
				string status = null;
				// With an empty layout, StartWrite raises -112 at once and the drive never leaves
				// Idle.
				Ui.Modal(() => form.mnuStartWrite.PerformClick(),
					Ui.On<frmWrite>(w => { Ui.Activate(w); Ui.Click(w.cmdWrite); return true; }),
					Ui.Message(texts),
					Ui.On<frmWrite>(w => { status = w.lblDriveStatus.Text; w.cmdCancel.PerformClick(); return true; }));
				Assert.StartsWith("Error: -112.", texts.Single());
				Assert.Equal("Idle", status);

				Ui.AddFile(form, path);
				Ui.Modal(() => form.mnuStartWrite.PerformClick(),
					Ui.On<frmWrite>(w => { Ui.Click(w.cmdWrite); return true; }),
					Ui.On<frmWrite>(w =>
					{
						// Cancel is pressed only once progress is past the first step, so the
						// write is under way. It must still stop before the session is added.
						if (!w.cmdCancel.Enabled || w.ProgressBar1.Value <= 1) return false;
						w.cmdCancel.PerformClick();
						Assert.Equal("Idle", w.lblDriveStatus.Text);
						Assert.True(w.cmdWrite.Enabled);
						return true;
					}),
					Ui.On<frmWrite>(w => { w.cmdCancel.PerformClick(); return true; }));
				// The cancelled write added no session, so the disc is still blank.
				Assert.Equal(new[] { "CD-RW", "Blank", "0.000 MB" }, Ui.Panels(form).Take(3));
				Assert.Equal(0, form.pWriter.sessionCount);
			});
		}

		[Fact]
		public void PreviousSessionIsImportedOnlyWhenChecked()
		{
			string path = this.NewFile("track.wav", 7 * 1024 * 1024);
			var writer = new Writer();
			Main(writer, form =>
			{
				Ui.AddFile(form, path);
				Assert.Equal("Writing is completed!", Ui.Write(form, false).Single());
				Assert.True(form.chkPrevSession.Enabled);
				writer.calls.Clear();
				form.chkPrevSession.Checked = true;
				form.chkPrevSession.Checked = false;
				// These are the exact SessionAdd and SessionDelete calls the form makes for
				// checking and then unchecking the box. All of them are for session 1, the one
				// written above.
				Assert.Equal(new[] { "delete 1", "add 1", "delete 1", "delete 1" }, writer.calls);
			});
		}

		[Fact]
		public void ExitClosesTheWindowAndTheDriver()
		{
			Main(new Writer(), form =>
			{
				form.mnuFileExit.PerformClick();
				Assert.True(form.IsDisposed);
				// Exit must close both the form and the driver, leaving pWriter null.
				Assert.Null(form.pWriter);
			});
		}

		[Fact]
		public void WriteRefusesNoDiscForeignAndClosedDiscs()
		{
			var writer = new Writer();
			Main(writer, form =>
			{
				var texts = new List<string>();
				form.mnuCDEject.PerformClick();
				Ui.Modal(() => form.mnuStartWrite.PerformClick(), Ui.Message(texts));
				// The tray is closed again, but the forced status 2 makes the disc read as closed.
				// Drive 2 is then refused through the Write Now button rather than the menu.
				form.mnuTrayClose.PerformClick();
				writer.status = 2;
				Ui.Modal(() => form.mnuStartWrite.PerformClick(), Ui.Message(texts));
				form.pWriter.driveNum = 2;
				Ui.Modal(() => form.cmdWriteNow.PerformClick(), Ui.Message(texts));
				Assert.Equal(new[]
				{
					"There is no disc in the drive! Please insert the CD-R or CD-RW disc.",
					"Disc is closed or not writable! Please insert the writable CD-R or CD-RW disc.",
					"Disc is not writable by this control! Please insert the CD-R or CD-RW disc."
				}, texts);
			});
		}
	}
}
