/*
 * Tests run the Burner API against drive folders of WAV files that each test builds under its own
 * temp folder, and check results through return values, GetLastError and the done events. Open
 * puts the folders into BELNOVEX_DRIVES and only then constructs the Burner, because the drives
 * are read when it opens. The JobDone, BurnDone and EraseDone handlers all set m_done, and Wait
 * blocks on it, so a test starts a job and then calls Wait before checking its outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BelnoVex;
using Xunit;

// The drive library's calls through Burner, on drive folders made here, then the error paths they rest on.
// BELNOVEX_DRIVES is read when a Burner opens and is process-wide: tests that set it share this collection.
[Collection("BELNOVEX_DRIVES")]
public class BurnerTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own random folder under the
	/// temp path.
	/// </summary>
	readonly string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
	/// <summary>
	/// Never reset, so each test can wait for one job only.
	/// </summary>
	readonly ManualResetEvent m_done = new ManualResetEvent(false);
	/// <summary>
	/// Holds the error text of the last BurnDone or EraseDone; tests expect an empty string on
	/// success.
	/// </summary>
	string m_error;

	public void Dispose()
	{
		// Recursive, so it also removes the drive folders and any saved WAV files.
		Directory.Delete(m_dir, true);
	}

	// Track n's PCM bytes: a pattern of n, `seconds` long.
	static byte[] Pcm(int n, double seconds)
	{
		// 44100 frames a second at 4 bytes a frame (16-bit stereo): 0.1 s gives 4410 frames, 17640
		// bytes. Byte i is (i*7+n) cut to a byte, so tracks with different n differ and a saved
		// copy can be compared byte for byte.
		return Enumerable.Range(0, (int)(seconds * 44100) * 4).Select(i => (byte)(i * 7 + n)).ToArray();
	}

	/// <summary>
	/// Writes one track for each length in seconds; with no lengths the folder is empty, which the
	/// engine opens as a blank CD-R.
	/// </summary>
	string Disc(string name, params double[] seconds)
	{
		string folder = Directory.CreateDirectory(Path.Combine(m_dir, name)).FullName;
		for (int n = 1; n <= seconds.Length; n++)
			AddTrack(folder, n, seconds[n - 1]);
		return folder;
	}

	internal static void AddTrack(string folder, int n, double seconds)
	{
		byte[] pcm = Pcm(n, seconds);
		// The two-digit number keeps ordinal name order the same as track order up to track 99;
		// the file is the 44-byte WaveHeader followed by the PCM.
		File.WriteAllBytes(Path.Combine(folder, "track" + n.ToString("00") + ".wav"), Module1.WaveHeader(pcm.Length).Concat(pcm).ToArray());
	}

	Burner Open(params string[] folders)
	{
		Environment.SetEnvironmentVariable("BELNOVEX_DRIVES", string.Join(Path.PathSeparator.ToString(), folders));
		Burner b = new Burner();
		b.JobDoneEvent += (s, e) => m_done.Set();
		b.BurnDoneEvent += (s, e) => { m_error = e.m_strError; m_done.Set(); };
		b.EraseDoneEvent += (s, e) => { m_error = e.m_strError; m_done.Set(); };
		return b;
	}

	void Wait()
	{
		Assert.True(m_done.WaitOne(5000));
	}

	[Fact]
	public void OpensOnTheDrivesOfTheSettingAndRescansThem()
	{
		string disc = Disc("a");
		using (Burner b = Open(disc))
		{
			Assert.Equal(ErrorCode.SdkErrorNo, b.GetLastError());
			Assert.True(b.SetASPI(ASPIInterface.WnAspi));
			Assert.False(b.SetASPI((ASPIInterface)7));
			b.ImageDeviceEnabled = true;
			Assert.True(b.ImageDeviceEnabled);
			// The enabled image device is listed after the one folder drive, at index 1; once it
			// is disabled, index 1 answers null.
			Assert.Equal("Image writer", b.GetDeviceInformation(1).ProductID);
			Assert.True(b.EnableImageDevice(false));
			Assert.Null(b.GetDeviceInformation(1));
			// A track added after opening stays unseen until RescanDevices reads the folders
			// again.
			AddTrack(disc, 1, 0.1);
			Assert.Equal(0, b.GetMediumInfo().LastTrack);
			Assert.True(b.RescanDevices());
			Assert.Equal(1, b.GetMediumInfo().LastTrack);
			Assert.Equal(0, b.CheckSignature());
		}
	}

	[Fact]
	public void AnswersEachDriveThenNull()
	{
		string a = Disc("a", 0.1), blank = Disc("blank");
		using (Burner b = Open(a, blank))
		{
			// A folder drive reports its folder path as ProductID.
			Assert.Equal(new[] { a, blank }, new[] { 0, 1 }.Select(i => b.GetDeviceInformation(i).ProductID));
			Assert.Null(b.GetDeviceInformation(2));
			Assert.Equal(ErrorCode.SdkErrorInvalidIndex, b.GetLastError());
			Assert.Equal(blank, b.GetDeviceInformationEx(1).Name);
			Assert.True(b.GetDeviceCapabilities(1).HasFlag(Capabilities.WriteCdR));
			Assert.NotNull(b.GetExtendedDeviceCapabilities(1));
			Assert.True(b.IsDeviceReady(1));
			// Dates such as the firmware's keep years since 1900 in a byte; 2030 is past 127.
			DateTime date = new DateTime(2030, 5, 6, 7, 8, 9);
			Assert.Equal(date, new FileDateTime(date).ToDateTime());
		}
	}

	[Fact]
	public unsafe void SpeedsAreTheDrivesInKBPerSecond()
	{
		using (Burner b = Open(Disc("a", 0.1)))
		{
			// The drive reads at 1X, 2X and 4X and burns at 1X and 2X, with 1X = 150 KB/s, giving
			// maxima of 600 and 300.
			Assert.Equal(new[] { 150, 300, 600 }, b.GetPossibleReadSpeeds(0).Select(s => s.SpeedInKBPerSec));
			Assert.Equal(new[] { 1f, 2f }, b.GetPossibleBurnSpeeds(0).Select(s => s.SpeedInX));
			Assert.Equal((600, 300), (b.GetMaxReadSpeed(), b.GetMaxBurnSpeed()));
			b.SetReadSpeed(0, 300);
			Assert.Equal(ErrorCode.SdkErrorNo, b.GetLastError());
			// 600 KB/s is 4X, which is not a burn speed, so it is refused.
			b.BurnSpeed = 600;
			Assert.Equal(ErrorCode.SdkErrorBadRequest, b.GetLastError());
			float x;
			// 2400 / 150 = 16X.
			Assert.True(b.ConvertSpeedFromKBPerSec(2400, &x));
			Assert.Equal(16f, x);
		}
	}

	[Fact]
	public void MediumFactsComeFromTheWavFiles()
	{
		using (Burner b = Open(Disc("a", 0.1, 0.2)))
		{
			MediumInfo m = b.GetMediumInfo();
			Assert.Equal((1, 2, MediumStatus.CompleteDisk, MediumType.CdRw), (m.FirstTrack, m.LastTrack, m.Status, m.TypeCode));
			SessionInfo s = b.GetSessionInfo(1);
			// Tracks of 0.1 s and 0.2 s hold 17640 and 35280 bytes, 52920 = 3 * 17640 in all.
			Assert.Equal((2, 3 * 17640), (s.LastTrack, s.Size));
			TrackInfo t = b.GetTrackInfo(2);
			// Track 1 takes Sectors(17640) = (17640 + 2351) / 2352 = 8 sectors, so track 2 starts
			// at LBA 8.
			Assert.Equal((2, 35280, 8, TrackFormat.Audio), (t.TrackNumber, t.Size, t.StartLBA, t.Format));
			Assert.NotNull(b.OpenDiskSession(2));
			Assert.Null(b.OpenDiskSession(2, FileSystems.Iso9660));
			Assert.Equal(ErrorCode.SdkErrorIncompatibleFsType, b.GetLastError());
		}
	}

	[Fact]
	public void TrayRegionSessionAndErase()
	{
		using (Burner b = Open(Disc("a", 0.1)))
		{
			Assert.True(b.EjectDevice());
			Assert.False(b.IsDeviceReady());
			Assert.True(b.CloseDevice());
			Assert.True(b.IsDeviceReady());
			Assert.True(b.SetRegionalCode(2));
			// A region change uses one of the five changes a drive starts with.
			Assert.Equal((2, 4), (b.GetDeviceInformationEx().RegionCode, b.GetDeviceInformationEx().RegionCodeChangesLeft));
			Assert.True(b.EnableMCNDisabling(true));
			Assert.False(b.CloseSession());
			// Erase is accepted because a disc that had tracks opened as a CD-RW.
			Assert.True(b.Erase(true, true));
			Wait();
			Assert.Equal("", m_error);
			// The test expects the tray open after the erase, so it closes it before reading the
			// now empty medium.
			Assert.False(b.IsDeviceReady());
			Assert.True(b.CloseDevice());
			Assert.Equal((MediumStatus.EmptyDisk, 0), (b.GetMediumInfo().Status, b.GetMediumInfo().LastTrack));
		}
	}

	[Fact]
	public void BurnsThePreparedProjectOnTheBlankDisc()
	{
		using (Burner b = Open(Disc("blank")))
		{
			bool verified = false;
			float percent = 0;
			b.VerifyDoneEvent += (s, e) => verified = true;
			b.ProcessEvent += (s, e) => percent = e.m_fPercent;
			Assert.True(b.CreateProject(ProjectType.VideoDvd));
			// The project is created, but Prepare refuses it; the drive has no DVD write
			// capability.
			Assert.False(b.Prepare());
			Assert.Equal(ErrorCode.SdkErrorNotAllowedForThisBurner, b.GetLastError());
			Assert.True(b.CreateProject(ProjectType.Audio));
			b.Verify = true;
			b.WriteCDTextInUnicode = true;
			// Burn is refused until Prepare has run.
			Assert.False(b.Burn());
			Assert.True(b.Prepare());
			Assert.True(b.Burn());
			Wait();
			// The tenth and last progress step reports 10 * 10 = 100 percent.
			Assert.Equal(("", true, 100f), (m_error, verified, percent));
			// A burn leaves the disc incomplete until CloseSession.
			Assert.Equal(MediumStatus.IncompleteDisk, b.GetMediumInfo().Status);
			Assert.True(b.CloseSession());
			Assert.Equal(MediumStatus.CompleteDisk, b.GetMediumInfo().Status);
			Assert.True(b.ClearAll());
			Assert.False(b.Burn());
			Assert.Equal(ErrorCode.SdkErrorBadRequest, b.GetLastError());
			Assert.True(b.DeleteProject());
			Assert.False(b.Prepare());
			Assert.True(b.Abort());
		}
	}

	[Fact]
	public void SavesATrackAsAWavFileOnAWorkerThread()
	{
		string file = Path.Combine(m_dir, "2.wav");
		using (Burner b = Open(Disc("a", 0.1, 0.2)))
		{
			var steps = new List<ProcessEventArgs>();
			int thread = 0;
			b.ProcessEvent += (s, e) => { steps.Add(e); thread = Thread.CurrentThread.ManagedThreadId; };
			// At 150 KB/s the 35280 bytes take about 0.23 s over ten steps, so the second save
			// below finds the engine still busy.
			b.SetReadSpeed(0, 150);
			Assert.False(b.SaveTrackToFile(0, 2, file, SaveTrackFileFormat.Iso));
			Assert.Equal(ErrorCode.SdkErrorInvalidFileFormat, b.GetLastError());
			Assert.True(b.SaveTrackToFile(0, 2, file, SaveTrackFileFormat.Wave));
			Assert.False(b.SaveTrackToFile(0, 1, Path.Combine(m_dir, "1.wav"), SaveTrackFileFormat.Wave));
			Assert.Equal(ErrorCode.SdkErrorBurnInProgress, b.GetLastError());
			Wait();
			byte[] saved = File.ReadAllBytes(file);
			Assert.Equal(("RIFF", "WAVEfmt ", "data"), (Encoding.ASCII.GetString(saved, 0, 4), Encoding.ASCII.GetString(saved, 8, 8), Encoding.ASCII.GetString(saved, 36, 4)));
			Assert.Equal((2, 44100, 16, 35280), (BitConverter.ToInt16(saved, 22), BitConverter.ToInt32(saved, 24), BitConverter.ToInt16(saved, 34), BitConverter.ToInt32(saved, 40)));
			Assert.Equal(Pcm(2, 0.2), saved.Skip(44));
			Assert.True(steps.Count > 2);
			Assert.Equal((100f, 35280.0, 35280.0), (steps.Last().m_fPercent, steps.Last().m_dBytesWritten, steps.Last().m_dImageSize));
			// Progress events are raised on the worker thread, not on the caller's.
			Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, thread);
		}
	}

	[Fact]
	public void PlaysTracksAndTakesVcdHandlers()
	{
		using (Burner b = Open(Disc("a", 0.1, 0.1)))
		{
			Assert.True(b.PlayAudioTrack(2));
			Assert.True(b.AudioFileStop());
			Assert.False(b.StopMpegAction());
			Assert.Equal(ErrorCode.SdkErrorBadRequest, b.GetLastError());
			Assert.True(b.CreateProject(ProjectType.Vcd));
			Assert.Equal(0, b.GetMpegCount());
			Assert.False(b.EraseMpegByIndex(0));
			Assert.Equal(ErrorCode.SdkErrorInvalidIndex, b.GetLastError());
			Assert.Equal(0, b.SetVCDKeyHandler(b.FirstTrackIndex + 1, b.VCDKeyNext, b.FirstSegmentIndex + 1));
			Assert.Equal((int)ErrorCode.SdkErrorBadRequest, b.SetVCDKeyHandler(1, 7, 2));
			Assert.Equal(0, b.SetVCDTimeOutHandler(1, b.VCDInfiniteTimeout, 2));
		}
	}

	[Fact]
	public void NoDriveBadTrackLockedTrayAndOpenTrayAreRefused()
	{
		string file = Path.Combine(m_dir, "1.wav");
		using (Burner b = Open(Disc("a", 0.1)))
		{
			Assert.Null(b.GetTrackInfo(1, 1));
			Assert.Equal(ErrorCode.SdkErrorInvalidIndex, b.GetLastError());
			// The disc has one track, so track 9 does not exist.
			Assert.False(b.SaveTrackToFile(0, 9, file, SaveTrackFileFormat.Wave));
			Assert.Equal(ErrorCode.SdkErrorInvalidIndex, b.GetLastError());
			Assert.True(b.LockMedium(true));
			// A locked tray refuses eject, and the drive stays ready.
			Assert.False(b.EjectDevice());
			Assert.Equal(ErrorCode.SdkErrorNotAllowed, b.GetLastError());
			Assert.True(b.IsDeviceReady());
			Assert.True(b.LockMedium(false));
			Assert.True(b.EjectDevice());
			// With the tray open, track and save calls give NotReady and no file is written.
			Assert.Null(b.GetTrackInfo(1));
			Assert.Equal(ErrorCode.SdkErrorNotready, b.GetLastError());
			Assert.False(b.SaveTrackToFile(0, 1, file, SaveTrackFileFormat.Wave));
			Assert.Equal(ErrorCode.SdkErrorNotready, b.GetLastError());
			Assert.False(File.Exists(file));
		}
	}

	[Fact]
	public void AbortStopsARunningSaveAndLeavesNoFile()
	{
		string file = Path.Combine(m_dir, "1.wav");
		// A one-second track is 176400 bytes, about 1.15 s at 150 KB/s, so the abort arrives while
		// the job is still running.
		using (Burner b = Open(Disc("a", 1)))
		{
			int jobsDone = 0;
			ManualResetEvent saving = new ManualResetEvent(false);
			b.ProcessEvent += (s, e) => saving.Set();
			b.JobDoneEvent += (s, e) => Interlocked.Increment(ref jobsDone);
			b.SetReadSpeed(0, 150);
			Assert.True(b.SaveTrackToFile(0, 1, file, SaveTrackFileFormat.Wave));
			Assert.True(saving.WaitOne(5000));
			Assert.True(b.Abort());
			Assert.False(File.Exists(file));
			// The test expects Abort to return only after the aborted job has raised its one
			// JobDone.
			Assert.Equal(1, jobsDone);
		}
	}

	[Fact]
	public void AnEngineThatDidNotOpenRefusesEveryCall()
	{
		// A folder that does not exist makes the open fail with InvalidPath, and later calls get
		// NotAllowed.
		using (Burner b = Open(Path.Combine(m_dir, "missing")))
		{
			Assert.Equal(ErrorCode.SdkErrorInvalidPath, b.GetLastError());
			Assert.Null(b.GetDeviceInformation(0));
			Assert.Equal(ErrorCode.SdkErrorNotAllowed, b.GetLastError());
		}
	}
}
