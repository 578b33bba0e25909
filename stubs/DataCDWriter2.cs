// Stand-in for NCTDATACDWRITER2Lib, the COM component that drives a CD/DVD writer (a device that
// is not on this machine): a plain simulated drive kept in memory, with only the members that
// SoundWaxEditor1 calls. Register is the component's licence check and always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace NCTDATACDWRITER2Lib
{
	public delegate void _IDataCDWriter2Events_ErrorExEventHandler(int errCode, string errDescription);
	public delegate void _IDataCDWriter2Events_MediaChangeEventHandler();
	public delegate void _IDataCDWriter2Events_OperationProgressEventHandler(short Percent);

	public static class DriveOperation
	{
		public const int eDriveOperationIdle = 0;
		public const int eDriveOperationErasing = 1;
		public const int eDriveOperationWriting = 2;
		public const int eDriveOperationFinalizing = 3;
	}

	public enum WritePhase
	{
		eWritePhaseCaching,
		eWritePhaseWriting,
		eWritePhaseClosing
	}

	public interface IDataCDWriter2
	{
		void Register(string user, string key);
		void DriverOpen();
		void DriverClose();
		void Refresh();
		void TrayClose();
		void TrayLock();
		void TrayUnlock();
		void Eject();
		string accessDeniedDrivesList { get; }
		int driveCount { get; }
		int driveNum { get; set; }
		string driveName { get; }
		void DataAddItem(string path);
		void DataDeleteItem(int index);
		int dataItemCount { get; }
		int dataItemNum { get; set; }
		string dataItemName { get; }
		int GetDataVolumeWriteSize();
		int cdUsedSpace { get; }
		int cdATIPTotalSpace { get; }
		int discMediaType { get; }
		int discMediaState { get; }
		int cdStatus { get; }
		int sessionCount { get; }
		int sessionNum { get; set; }
		bool sessionImportable { get; }
		void SessionAdd();
		void SessionDelete();
		int driveOperation { get; }
		int driveWriteMethod { get; set; }
		short writeSpeed { get; set; }
		bool writeFinalizeCD { get; set; }
		bool writeSimulate { get; set; }
		int volumeFileSystem { get; set; }
		string volumeLabel { get; set; }
		void StartWrite();
		void StopWrite();
		void Erase();
		WritePhase writePhase { get; }
		int writeTotalBlocks { get; }
		int writeCurrentBlock { get; }
		int driveBufferUsagePercent { get; }
	}

	public interface DataCDWriter2 : IDataCDWriter2
	{
		event _IDataCDWriter2Events_ErrorExEventHandler ErrorEx;
		event _IDataCDWriter2Events_MediaChangeEventHandler MediaChange;
		event _IDataCDWriter2Events_OperationProgressEventHandler OperationProgress;
	}

	public class DataCDWriter2Class : DataCDWriter2
	{
		private const int BlockSize = 2048;
		private const int BufferSize = 2 * 1024 * 1024;
		private const int StepDelay = 100;
		private static readonly short[] Speeds = { 4, 8, 10, 12, 16, 20, 24, 32, 40, 48 };

		private class Session
		{
			public int Size;
			public bool Imported;
		}

		private class Drive
		{
			public string Name;
			public int MediaType;
			public int Status;
			public int Total;
			public List<Session> Sessions = new List<Session>();
			public bool TrayOpen;
			public bool Locked;
		}

		private readonly Drive[] drives =
		{
			new Drive { Name = "Simulated writer 1", MediaType = 2, Status = 0, Total = 700 * 1024 * 1024 },
			new Drive { Name = "Simulated writer 2", MediaType = 3, Status = 2, Total = 600 * 1024 * 1024,
				Sessions = { new Session { Size = 600 * 1024 * 1024 } } }
		};
		private readonly List<string> items = new List<string>();
		private int runs;

		public virtual event _IDataCDWriter2Events_ErrorExEventHandler ErrorEx;
		public virtual event _IDataCDWriter2Events_MediaChangeEventHandler MediaChange;
		public virtual event _IDataCDWriter2Events_OperationProgressEventHandler OperationProgress;

		public DataCDWriter2Class()
		{
			this.driveNum = 1;
			this.writeSpeed = Speeds[Speeds.Length - 1];
			this.volumeFileSystem = 2;
			this.volumeLabel = "";
		}

		private Drive drive
		{
			get { return this.drives[this.driveNum - 1]; }
		}

		// The disc in the current drive, or null while its tray is open.
		private Drive disc
		{
			get { return this.drive.TrayOpen ? null : this.drive; }
		}

		private void RaiseError(int errCode, string errDescription)
		{
			if (this.ErrorEx != null) this.ErrorEx(errCode, errDescription);
		}

		private void RaiseProgress(short percent)
		{
			if (this.OperationProgress != null) this.OperationProgress(percent);
		}

		private void SetTray(bool open)
		{
			if (this.drive.TrayOpen == open) return;
			this.drive.TrayOpen = open;
			if (this.MediaChange != null) this.MediaChange();
		}

		public virtual void Register(string user, string key)
		{
			throw new COMException("The CD writer component is not licensed on this machine.", unchecked((int)0x80040112));
		}

		public virtual void DriverOpen()
		{
			if (this.accessDeniedDrivesList != "")
				this.RaiseError(-110, "Access to the drive(s) " + this.accessDeniedDrivesList + " is denied.");
		}

		public virtual void DriverClose()
		{
			this.StopWrite();
		}

		public virtual void Refresh()
		{
		}

		public virtual void TrayClose()
		{
			this.SetTray(false);
		}

		public virtual void TrayLock()
		{
			this.drive.Locked = true;
		}

		public virtual void TrayUnlock()
		{
			this.drive.Locked = false;
		}

		public virtual void Eject()
		{
			if (this.drive.Locked)
				this.RaiseError(-111, "The drive tray is locked.");
			else
				this.SetTray(true);
		}

		public virtual string accessDeniedDrivesList
		{
			get { return ""; }
		}

		public virtual int driveCount
		{
			get { return this.drives.Length; }
		}

		public virtual int driveNum { get; set; }

		public virtual string driveName
		{
			get { return this.drive.Name; }
		}

		public virtual void DataAddItem(string path)
		{
			this.items.Add(path);
		}

		public virtual void DataDeleteItem(int index)
		{
			this.items.RemoveAt(index);
		}

		public virtual int dataItemCount
		{
			get { return this.items.Count; }
		}

		public virtual int dataItemNum { get; set; }

		public virtual string dataItemName
		{
			get { return this.items[this.dataItemNum]; }
		}

		public virtual int GetDataVolumeWriteSize()
		{
			long size = 0;
			foreach (string path in this.items)
			{
				string[] files = Directory.Exists(path) ? Directory.GetFiles(path, "*", SearchOption.AllDirectories) : new string[] { path };
				foreach (string file in files)
				{
					if (File.Exists(file)) size += (new FileInfo(file).Length + BlockSize - 1) / BlockSize * BlockSize;
				}
			}
			return (int)size;
		}

		public virtual int cdUsedSpace
		{
			get
			{
				int used = 0;
				if (this.disc != null) this.disc.Sessions.ForEach(s => used += s.Size);
				return used;
			}
		}

		public virtual int cdATIPTotalSpace
		{
			get { return this.disc == null ? 0 : this.disc.Total; }
		}

		public virtual int discMediaType
		{
			get { return this.disc == null ? -1 : this.disc.MediaType; }
		}

		public virtual int discMediaState
		{
			get { return this.disc == null ? 0 : 1; }
		}

		public virtual int cdStatus
		{
			get { return this.disc == null ? 3 : this.disc.Status; }
		}

		public virtual int sessionCount
		{
			get { return this.disc == null ? 0 : this.disc.Sessions.Count; }
		}

		public virtual int sessionNum { get; set; }

		public virtual bool sessionImportable
		{
			get { return this.cdStatus == 1 && this.sessionNum == this.sessionCount; }
		}

		public virtual void SessionAdd()
		{
			this.disc.Sessions[this.sessionNum - 1].Imported = true;
		}

		public virtual void SessionDelete()
		{
			this.disc.Sessions[this.sessionNum - 1].Imported = false;
		}

		public virtual int driveOperation { get; private set; }

		public virtual int driveWriteMethod { get; set; }

		private short speed;
		public virtual short writeSpeed
		{
			get { return this.speed; }
			set { if (Array.IndexOf(Speeds, value) >= 0) this.speed = value; }
		}

		public virtual bool writeFinalizeCD { get; set; }

		public virtual bool writeSimulate { get; set; }

		public virtual int volumeFileSystem { get; set; }

		public virtual string volumeLabel { get; set; }

		public virtual WritePhase writePhase { get; private set; }

		public virtual int writeTotalBlocks { get; private set; }

		public virtual int writeCurrentBlock { get; private set; }

		public virtual int driveBufferUsagePercent { get; private set; }

		public virtual void StartWrite()
		{
			int size = this.GetDataVolumeWriteSize();
			if (this.items.Count == 0)
			{
				this.RaiseError(-112, "There is nothing to write: the layout is empty.");
				return;
			}
			if (size > this.cdATIPTotalSpace - this.cdUsedSpace)
			{
				this.RaiseError(-113, "The layout does not fit in the free space of the disc.");
				return;
			}
			Drive target = this.disc;
			bool simulate = this.writeSimulate, finalize = this.writeFinalizeCD;
			this.writeTotalBlocks = size / BlockSize;
			this.Run(DriveOperation.eDriveOperationWriting, new short[] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 }, percent =>
			{
				this.writePhase = percent == 0 ? WritePhase.eWritePhaseCaching : percent < 100 ? WritePhase.eWritePhaseWriting : WritePhase.eWritePhaseClosing;
				this.writeCurrentBlock = (int)((long)this.writeTotalBlocks * percent / 100);
				this.driveBufferUsagePercent = (int)Math.Min(100L, (long)(this.writeTotalBlocks - this.writeCurrentBlock) * BlockSize * 100 / BufferSize);
			}, () =>
			{
				if (!simulate)
				{
					target.Sessions.Add(new Session { Size = size });
					target.Status = finalize ? 2 : 1;
				}
				this.driveOperation = DriveOperation.eDriveOperationFinalizing;
			});
		}

		public virtual void StopWrite()
		{
			this.runs++;
			this.driveOperation = DriveOperation.eDriveOperationIdle;
		}

		public virtual void Erase()
		{
			Drive target = this.disc;
			this.Run(DriveOperation.eDriveOperationErasing, new short[] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90 }, percent => { }, () =>
			{
				target.Sessions.Clear();
				target.Status = 0;
			});
		}

		// Runs an operation step by step after the call has returned, on the caller's thread when it
		// has a SynchronizationContext, as the component's events arrive on the UI thread.
		private async void Run(int operation, short[] percents, Action<short> step, Action done)
		{
			int run = ++this.runs;
			this.driveOperation = operation;
			foreach (short percent in percents)
			{
				await Task.Delay(StepDelay);
				if (run != this.runs) return;
				step(percent);
				this.RaiseProgress(percent);
			}
			await Task.Delay(StepDelay);
			if (run != this.runs) return;
			done();
			this.RaiseProgress(100);
			this.driveOperation = DriveOperation.eDriveOperationIdle;
		}
	}
}
