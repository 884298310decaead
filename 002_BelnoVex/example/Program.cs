using System;
using System.IO;
using System.Linq;
using System.Threading;
using BelnoVex;

// The drive library's example: opens a Burner on the drives of BELNOVEX_DRIVES and runs its calls on the first
// drive, printing each answer and GetLastError(). Usage: Example.exe FOLDER (track 1 is saved there as a WAV file).
static class Program
{
	static Burner b;
	static readonly AutoResetEvent done = new AutoResetEvent(false);

	// A call with no answer of its own shows "-".
	static void Show(string call)
	{
		Show(call, "-");
	}

	static void Show(string call, object answer)
	{
		Console.WriteLine("{0} -> {1}   [{2}]", call, Text(answer), b.GetLastError());
	}

	// A number, text or enum as it is; an array element by element; an object as its public fields.
	static string Text(object o)
	{
		if (o == null || o is string || o.GetType().IsPrimitive || o.GetType().IsEnum)
			return o == null ? "null" : o.ToString();
		if (o is Array a)
			return "[" + string.Join("; ", a.Cast<object>().Select(Text)) + "]";
		return "{" + string.Join(", ", o.GetType().GetFields().Select(f => f.Name + "=" + f.GetValue(o))) + "}";
	}

	static unsafe void Main(string[] args)
	{
		Console.WriteLine("Open the engine");
		b = new Burner();
		Show("new Burner()", b != null);
		b.ProcessEvent += (s, e) => Console.WriteLine("  ProcessEvent {0}% {1} of {2} bytes", e.m_fPercent, e.m_dBytesWritten, e.m_dImageSize);
		b.JobDoneEvent += (s, e) => { Console.WriteLine("  JobDoneEvent"); done.Set(); };
		b.BurnDoneEvent += (s, e) => { Console.WriteLine("  BurnDoneEvent error '{0}'", e.m_strError); done.Set(); };
		b.EraseDoneEvent += (s, e) => { Console.WriteLine("  EraseDoneEvent error '{0}'", e.m_strError); done.Set(); };
		b.StartVerifyEvent += (s, e) => Console.WriteLine("  StartVerifyEvent");
		b.VerifyDoneEvent += (s, e) => Console.WriteLine("  VerifyDoneEvent, {0} errors", e.m_nNumErrors);
		Show("SetASPI(Internal)", b.SetASPI(ASPIInterface.Internal));
		b.ImageDeviceEnabled = true;
		Show("ImageDeviceEnabled = true, then ImageDeviceEnabled", b.ImageDeviceEnabled);
		Show("RescanDevices()", b.RescanDevices());
		for (int i = 0; i == 0 || b.GetDeviceInformation(i - 1) != null; i++)
			Show("GetDeviceInformation(" + i + ")", b.GetDeviceInformation(i));
		Show("EnableImageDevice(false)", b.EnableImageDevice(false));
		Show("CheckSignature()", b.CheckSignature());

		Console.WriteLine("Drive facts");
		Show("GetDeviceInformation()", b.GetDeviceInformation());
		Show("GetDeviceInformationEx()", b.GetDeviceInformationEx());
		Show("GetDeviceCapabilities()", b.GetDeviceCapabilities());
		Show("GetExtendedDeviceCapabilities() != null", b.GetExtendedDeviceCapabilities() != null);
		Show("IsDeviceReady()", b.IsDeviceReady());

		Console.WriteLine("Speeds");
		Show("GetPossibleReadSpeeds()", b.GetPossibleReadSpeeds());
		Show("GetPossibleBurnSpeeds()", b.GetPossibleBurnSpeeds());
		Show("GetMaxReadSpeed()", b.GetMaxReadSpeed());
		Show("GetMaxBurnSpeed()", b.GetMaxBurnSpeed());
		b.SetReadSpeed(0, 300);
		Show("SetReadSpeed(0, 300)");
		b.SetBurnSpeed(0, 150);
		Show("SetBurnSpeed(0, 150)");
		b.ReadSpeed = 600;
		Show("ReadSpeed = 600");
		b.BurnSpeed = 1000;
		Show("BurnSpeed = 1000");
		float x;
		Show("ConvertSpeedFromKBPerSec(600)", b.ConvertSpeedFromKBPerSec(600, &x) ? x : float.NaN);

		Console.WriteLine("Medium facts");
		MediumInfo medium = b.GetMediumInfo();
		Show("GetMediumInfo()", medium);
		Show("GetSessionInfo(1)", b.GetSessionInfo(1));
		for (int t = 1; medium != null && t <= medium.LastTrack; t++)
			Show("GetTrackInfo(" + t + ")", b.GetTrackInfo(t));
		Show("GetTrackInfo(9), a track the disc hasn't", b.GetTrackInfo(9));
		DiskSession session = b.OpenDiskSession(1);
		Show("OpenDiskSession(1) != null", session != null);
		session?.Dispose();

		// Saving and playing come before the tray, medium and burning calls, which erase the disc and burn it again.
		Console.WriteLine("Save track 1 to a WAV file");
		string file = Path.Combine(args.Length > 0 ? args[0] : ".", "track01.wav");
		if (b.SaveTrackToFile(0, 1, file, SaveTrackFileFormat.Wave))
			done.WaitOne();
		Show("SaveTrackToFile(0, 1, " + file + ", Wave)", File.Exists(file) ? new FileInfo(file).Length + " bytes written" : "no file");

		Console.WriteLine("Audio and video items");
		Show("PlayAudioTrack(2)", b.PlayAudioTrack(2));
		Show("AudioFileStop()", b.AudioFileStop());
		Show("PlayAudioTrack(3)", b.PlayAudioTrack(3));
		Show("StopMpegAction()", b.StopMpegAction());
		Show("GetMpegCount()", b.GetMpegCount());
		Show("SetVCDKeyHandler(1, VCDKeyNext, 2)", b.SetVCDKeyHandler(1, b.VCDKeyNext, 2));
		Show("SetVCDTimeOutHandler(1, VCDInfiniteTimeout, 2)", b.SetVCDTimeOutHandler(1, b.VCDInfiniteTimeout, 2));
		Show("EraseMpegByIndex(0)", b.EraseMpegByIndex(0));

		Console.WriteLine("Tray and medium");
		Show("EjectDevice()", b.EjectDevice());
		Show("IsDeviceReady()", b.IsDeviceReady());
		Show("CloseDevice()", b.CloseDevice());
		Show("LockMedium(true)", b.LockMedium(true));
		Show("EjectDevice()", b.EjectDevice());
		Show("LockMedium(false)", b.LockMedium(false));
		Show("SetRegionalCode(2)", b.SetRegionalCode(2));
		Show("GetDeviceInformationEx().RegionCode", b.GetDeviceInformationEx().RegionCode);
		Show("EnableMCNDisabling(true)", b.EnableMCNDisabling(true));
		Show("CloseSession()", b.CloseSession());
		if (b.Erase(true, false))
			done.WaitOne();
		Show("Erase(true, false)");
		Show("GetMediumInfo()", b.GetMediumInfo());

		Console.WriteLine("Projects and burning");
		Show("CreateProject(Audio)", b.CreateProject(ProjectType.Audio));
		b.Verify = true;
		Show("Verify = true");
		b.WriteCDTextInUnicode = true;
		Show("WriteCDTextInUnicode = true");
		Show("Prepare()", b.Prepare());
		if (b.Burn())
			done.WaitOne();
		Show("Burn()");
		Show("GetMediumInfo()", b.GetMediumInfo());
		Show("CloseSession()", b.CloseSession());
		Show("ClearAll()", b.ClearAll());
		Show("Burn()", b.Burn());
		Show("DeleteProject()", b.DeleteProject());
		Show("Abort()", b.Abort());
		b.Dispose();
		Console.WriteLine("Dispose()");
	}
}
