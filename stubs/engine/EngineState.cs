// Stand-in for the native drive engine and the drives (a device and the maker's native engine): a plain stand-in,
// not a rebuilt engine. This file holds the engine's state; EngineEntries.cs gives the entries BelnoVex calls.
// Drives come from BELNOVEX_DRIVES, read when the engine scans its devices (Burner constructor, RescanDevices):
// folders joined by the path separator, one folder a drive. A folder's *.wav files (PCM, 16-bit, stereo, 44.1 kHz),
// in name order, are the audio tracks of a written CD-RW in that drive; an empty folder holds a blank CD-R.
// Everything else (tray, lock, speeds, project, what a burn or an erase did) is state in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using BelnoVex;

internal partial class Module1
{
	const int NotAllowed = (int)ErrorCode.SdkErrorNotAllowed;      // the tray is locked
	const int BadRequest = (int)ErrorCode.SdkErrorBadRequest;      // no such value, or the state doesn't allow the call
	const int NotReady = (int)ErrorCode.SdkErrorNotready;          // no medium: the tray is open
	const int NoSuchIndex = (int)ErrorCode.SdkErrorInvalidIndex;   // no such drive, track or item
	const int Busy = (int)ErrorCode.SdkErrorBurnInProgress;        // a save, burn or erase is running

	// The stand-in drive: a CD-RW writer that reads DVDs; speeds in X, 1X = 150 KB/s.
	static readonly int[] ReadX = { 1, 2, 4 }, BurnX = { 1, 2 };
	const Capabilities DriveCapabilities = Capabilities.ReadCdR | Capabilities.ReadCdRw | Capabilities.ReadDvd | Capabilities.WriteCdR | Capabilities.WriteCdRw;
	const double DiscBytes = 360000.0 * 2352;   // 80 minutes

	internal sealed class Engine
	{
		internal IntPtr Fox;                    // the FoxBurner block: this object's GCHandle, then the callback table
		internal List<Drive> Drives = new List<Drive>();
		internal bool ImageDevice, Verify, Prepared;
		internal int? Project;                  // the project's ProjectType, null with no project
		internal int LastHandle;
		internal volatile bool Busy;
		internal Thread Worker;
		internal ManualResetEvent Abort = new ManualResetEvent(false);
	}

	internal sealed class Drive
	{
		internal readonly string Folder;        // null: the image device
		internal readonly List<Track> Tracks = new List<Track>();
		internal readonly bool Rewritable;
		internal MediumStatus Status;
		internal bool TrayOpen, Locked;
		internal int Playing, ReadKB = ReadX.Max() * 150, BurnKB = BurnX.Max() * 150, RegionCode, RegionChangesLeft = 5;

		internal Drive(string folder)
		{
			Folder = folder;
			if (folder != null)
				foreach (string file in Directory.GetFiles(folder, "*.wav").OrderBy(f => f, StringComparer.Ordinal))
					Tracks.Add(new Track(file));
			// A disc with tracks is a written CD-RW, so Erase can blank it; a blank disc is a CD-R.
			Rewritable = Tracks.Count > 0;
			Status = Rewritable ? MediumStatus.CompleteDisk : MediumStatus.EmptyDisk;
		}

		internal string Name { get { return Folder ?? "Image writer"; } }
		internal long Used { get { return Tracks.Sum(t => (long)t.Size); } }
	}

	/// <summary>
	/// An audio track: the PCM data of a WAV file.
	/// </summary>
	internal sealed class Track
	{
		internal readonly string Path;
		internal readonly long Offset;
		internal readonly int Size;

		internal Track(string path)
		{
			Path = path;
			using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
			{
				r.BaseStream.Position = 12;   // past "RIFF", its size and "WAVE"
				while (Encoding.ASCII.GetString(r.ReadBytes(4)) != "data")
					r.BaseStream.Seek((r.ReadInt32() + 1) & ~1, SeekOrigin.Current);
				Size = r.ReadInt32();
				Offset = r.BaseStream.Position;
			}
		}
	}

	unsafe static Engine Of(NewSDK.FoxBurner* fox)
	{
		return (Engine)GCHandle.FromIntPtr(*(IntPtr*)fox).Target;
	}

	/// <summary>
	/// The Burner's _Callbacks slot, which the Burner put in the engine's callback table (see GetCallBacks).
	/// </summary>
	unsafe static BelnoVex._Callbacks* Slot(Engine e)
	{
		return *(BelnoVex._Callbacks**)((byte*)e.Fox + 8);
	}

	/// <summary>
	/// Finds drive Index (-1 and -2: the current drive, the first); with `medium`, refuses a drive whose tray is open.
	/// </summary>
	unsafe static int Find(NewSDK.FoxBurner* fox, int index, bool medium, out Drive d)
	{
		List<Drive> drives = Of(fox).Drives;
		if (index == -1 || index == -2)
			index = 0;
		d = index >= 0 && index < drives.Count ? drives[index] : null;
		return d == null ? NoSuchIndex : medium && d.TrayOpen ? NotReady : 0;
	}

	unsafe static int FindTrack(NewSDK.FoxBurner* fox, int index, int track, out Drive d)
	{
		int err = Find(fox, index, true, out d);
		return err != 0 ? err : track < 1 || track > d.Tracks.Count ? NoSuchIndex : 0;
	}

	static int Sectors(int bytes)
	{
		return (bytes + 2351) / 2352;
	}

	unsafe static void Copy(string s, char* to, int capacity)
	{
		int n = Math.Min(s.Length, capacity - 1);
		for (int i = 0; i < n; i++)
			to[i] = s[i];
		to[n] = '\0';
	}

	/// <summary>
	/// The 44-byte header of a WAV file holding dataBytes of PCM, 16-bit, stereo, 44.1 kHz.
	/// </summary>
	internal static byte[] WaveHeader(int dataBytes)
	{
		MemoryStream m = new MemoryStream();
		BinaryWriter w = new BinaryWriter(m);
		w.Write(Encoding.ASCII.GetBytes("RIFF"));
		w.Write(36 + dataBytes);
		w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
		w.Write(16);
		w.Write((short)1);
		w.Write((short)2);
		w.Write(44100);
		w.Write(44100 * 4);
		w.Write((short)4);
		w.Write((short)16);
		w.Write(Encoding.ASCII.GetBytes("data"));
		w.Write(dataBytes);
		return m.ToArray();
	}

	/// <summary>
	/// Runs a save, burn or erase on a worker thread: `bytes` in ten steps, each taking the time the drive needs at
	/// kbPerSec, then `step(count)` and a ProcessEvent. Abort() ends it between steps. `done(aborted)` finishes the job
	/// and raises its last event once the engine is free again, so a handler may start the next job.
	/// </summary>
	unsafe static int StartJob(Engine e, Drive d, long bytes, int kbPerSec, Action<int> step, Action<bool> done)
	{
		ManualResetEvent abort = e.Abort = new ManualResetEvent(false);
		e.Busy = true;
		d.Playing = 0;
		e.Worker = new Thread(() =>
		{
			long at = 0;
			bool aborted = false;
			for (int i = 1; i <= 10 && !aborted; i++)
			{
				long to = bytes * i / 10;
				aborted = abort.WaitOne(TimeSpan.FromSeconds((to - at) / (kbPerSec * 1024.0)));
				if (aborted)
					break;
				if (step != null)
					step((int)(to - at));
				at = to;
				FireProcessEvent(10f * i, 0f, 0f, at, bytes, Slot(e));
			}
			e.Busy = false;
			done(aborted);
		});
		e.Worker.Start();
		return 0;
	}

	// BurnDone and EraseDone have no Fire helpers in BelnoVex64.Net17.cs; these raise them the same way.
	internal unsafe static void FireBurnDoneEvent(string strError, BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_BurnDoneEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), new BelnoVex.BurnDoneEventArgs(strError));
	}

	internal unsafe static void FireEraseDoneEvent(string strError, BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_EraseDoneEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), new BelnoVex.EraseDoneEventArgs(strError));
	}
}
