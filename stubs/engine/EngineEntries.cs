// Stand-in for the native drive engine and the drives (a device and the maker's native engine): a plain stand-in,
// not a rebuilt engine. These are the engine entries BelnoVex calls, with managed bodies over the state in
// EngineState.cs. Each does what its caller in BelnoVex says; the caller is named above each entry.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using BelnoVex;

internal partial class Module1
{
	// The engine's memory is the process heap: the Burner allocates its blocks with Marshal.AllocHGlobal.
	internal unsafe static void delete(void* _Block_, ulong _Size_)
	{
		Marshal.FreeHGlobal((IntPtr)_Block_);
	}

	internal unsafe static KString* SetWideString(KString* _this, char* _Ptr)
	{
		*(IntPtr*)_this = Marshal.StringToHGlobalUni(new string(_Ptr));
		return _this;
	}

	internal unsafe static void ReleaseString(KString* _this)
	{
		Marshal.FreeHGlobal(*(IntPtr*)_this);
	}

	// Burner constructor: builds the engine in the 1152-byte block; its drives come with the first scan (RescanDevices).
	internal unsafe static NewSDK.FoxBurner* CreateBurnerContext(NewSDK.FoxBurner* _this)
	{
		*(IntPtr*)_this = GCHandle.ToIntPtr(GCHandle.Alloc(new Engine { Fox = (IntPtr)_this }));
		*(IntPtr*)((byte*)_this + 8) = IntPtr.Zero;
		return _this;
	}

	// Burner constructor: the engine's callback table, whose first field is the Burner's _Callbacks slot.
	internal unsafe static CallBacks* GetCallBacks(NewSDK.FoxBurner* _this)
	{
		return (CallBacks*)((byte*)_this + 8);
	}

	// Burner.ReleaseNative: stops a running job and drops the engine.
	internal unsafe static void DestroyBurnerContext(NewSDK.FoxBurner* _this)
	{
		Abort(_this);
		GCHandle.FromIntPtr(*(IntPtr*)_this).Free();
	}

	// RescanDevices, and the Burner constructor: reads the drives from BELNOVEX_DRIVES afresh.
	internal unsafe static int RescanDevices(NewSDK.FoxBurner* _this)
	{
		Engine e = Of(_this);
		if (e.Busy)
			return Busy;
		var drives = new System.Collections.Generic.List<Drive>();
		foreach (string folder in (Environment.GetEnvironmentVariable("BELNOVEX_DRIVES") ?? "").Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
		{
			if (!Directory.Exists(folder))
				return (int)ErrorCode.SdkErrorInvalidPath;
			drives.Add(new Drive(folder));
		}
		if (e.ImageDevice)
			drives.Add(new Drive(null));
		e.Drives = drives;
		return 0;
	}

	// SetASPI: the stand-in drives need no ASPI layer; any of the three interfaces will do.
	internal unsafe static int SetASPI(NewSDK.FoxBurner* _this, int nDevice)
	{
		return Enum.IsDefined(typeof(ASPIInterface), nDevice) ? 0 : BadRequest;
	}

	// EnableImageDevice, ImageDeviceEnabled: the image device is one more drive, after the folders, with a blank CD-R.
	internal unsafe static int EnableImageDevice(NewSDK.FoxBurner* _this, bool bEnable)
	{
		Engine e = Of(_this);
		e.Drives.RemoveAll(d => d.Folder == null);
		if (bEnable)
			e.Drives.Add(new Drive(null));
		e.ImageDevice = bEnable;
		return 0;
	}

	// CheckSignature: the disc's DiscSignature, 0 as the stand-in discs are neither encrypted nor compressed.
	internal unsafe static int CheckSignature(NewSDK.FoxBurner* _this)
	{
		return Find(_this, -1, true, out _);
	}

	// GetDeviceInformation
	internal unsafe static int GetDeviceStrings(NewSDK.FoxBurner* _this, int nDevice, char* pcVendor, char* pcProduct, char* pcRevision)
	{
		int err = Find(_this, nDevice, false, out Drive d);
		if (err != 0)
			return err;
		Copy("Stand-in", pcVendor, 64);
		Copy(d.Name, pcProduct, 64);
		Copy("1.0", pcRevision, 64);
		return 0;
	}

	// GetDeviceInformationEx
	internal unsafe static int GetExtendedDeviceInfo(NewSDK.FoxBurner* _this, int nDevice, SExtendedDeviceInformation* pDevInfo)
	{
		int err = Find(_this, nDevice, false, out Drive d);
		if (err != 0)
			return err;
		*pDevInfo = default(SExtendedDeviceInformation);
		Copy(d.Name, pDevInfo->lpszName, 64);
		Copy("1.0", pDevInfo->lpszRevision, 16);
		Copy("Tray", pDevInfo->lpszLoaderType, 32);
		pDevInfo->nRegionCode = d.RegionCode;
		pDevInfo->nRegionCodeChangesLeft = d.RegionChangesLeft;
		pDevInfo->FirmwareCreationDate = new SFileDateTime { nYear = 100, nMonth = 1, nDay = 1 };
		return 0;
	}

	// GetDeviceCapabilities
	internal unsafe static int GetDeviceCapabilities(NewSDK.FoxBurner* _this, int nDevice, long* plCapabilities)
	{
		int err = Find(_this, nDevice, false, out _);
		if (err == 0)
			*plCapabilities = (long)DriveCapabilities;
		return err;
	}

	// GetExtendedDeviceCapabilities: a handle on the drive. Handles here are plain numbers, so releasing one
	// (ReleaseExtendedDeviceCapabilities and the other releases below) frees nothing.
	internal unsafe static int GetDeviceFeature(NewSDK.FoxBurner* _this, int nDevice, int* pnFeature)
	{
		int err = Find(_this, nDevice, false, out _);
		if (err == 0)
			*pnFeature = ++Of(_this).LastHandle;
		return err;
	}

	// ExtendedDeviceCapabilities.Dispose
	internal unsafe static int ReleaseExtendedDeviceCapabilities(NewSDK.FoxBurner* _this, int nHandle)
	{
		return 0;
	}

	// CDText.Dispose
	internal unsafe static int ReleaseCDText(NewSDK.FoxBurner* _this, int nHandle)
	{
		return 0;
	}

	// NetworkTags.Dispose
	internal unsafe static int ReleaseNetworkTags(NewSDK.FoxBurner* _this, int nHandle)
	{
		return 0;
	}

	// DiskDirectory.Dispose
	internal unsafe static void ReleaseEntryData(NewSDK.FoxBurner* _this, void* pFileEnum)
	{
	}

	// DiskSession.Dispose
	internal unsafe static void CloseDiskSession(NewSDK.FoxBurner* _this, void* pDirEnum)
	{
	}

	// OpenDiskSession: a handle on a track; an audio track holds no file system to read it with.
	internal unsafe static int OpenDiskSession(NewSDK.FoxBurner* _this, int nDevice, int nTrack, void** __ppDirHandle, int nFileSystem)
	{
		int err = FindTrack(_this, nDevice, nTrack, out _);
		if (err != 0)
			return err;
		if (nFileSystem != (int)FileSystems.Unknown)
			return (int)ErrorCode.SdkErrorIncompatibleFsType;
		*__ppDirHandle = (void*)++Of(_this).LastHandle;
		return 0;
	}

	// IsDeviceReady: the tray is closed and no job runs.
	internal unsafe static int GetDeviceReady(NewSDK.FoxBurner* _this, int nDevice, bool* pbReady)
	{
		int err = Find(_this, nDevice, false, out Drive d);
		*pbReady = err == 0 && !d.TrayOpen && !Of(_this).Busy;
		return err;
	}

	// GetPossibleBurnSpeeds
	internal unsafe static int GetPossibleBurnSpeeds(NewSDK.FoxBurner* _this, int nDevice, SSpeed* pAvailableSpeeds, int* __pnSpeeds)
	{
		return Speeds(_this, nDevice, BurnX, pAvailableSpeeds, __pnSpeeds);
	}

	// GetPossibleReadSpeeds
	internal unsafe static int GetPossibleReadSpeeds(NewSDK.FoxBurner* _this, int nDevice, SSpeed* pAvailableSpeeds, int* __pnSpeeds)
	{
		return Speeds(_this, nDevice, ReadX, pAvailableSpeeds, __pnSpeeds);
	}

	unsafe static int Speeds(NewSDK.FoxBurner* fox, int nDevice, int[] x, SSpeed* pSpeeds, int* pnSpeeds)
	{
		int err = Find(fox, nDevice, false, out _);
		*pnSpeeds = err != 0 ? 0 : Math.Min(*pnSpeeds, x.Length);
		for (int i = 0; i < *pnSpeeds; i++)
		{
			pSpeeds[i].fSpeedInX = x[i];
			pSpeeds[i].nSpeedInKBPerSec = x[i] * 150;
		}
		return err;
	}

	// ReadSpeed, SetReadSpeed: KB/s, one of the possible read speeds.
	internal unsafe static int SetReadSpeed(NewSDK.FoxBurner* _this, int nDevice, uint dwKBPerSec)
	{
		return SetSpeed(_this, nDevice, dwKBPerSec, false);
	}

	// BurnSpeed, SetBurnSpeed: KB/s, one of the possible burn speeds.
	internal unsafe static int SetBurnSpeed(NewSDK.FoxBurner* _this, int nDevice, uint dwKBPerSec)
	{
		return SetSpeed(_this, nDevice, dwKBPerSec, true);
	}

	unsafe static int SetSpeed(NewSDK.FoxBurner* fox, int nDevice, uint kb, bool burn)
	{
		int err = Find(fox, nDevice, false, out Drive d);
		if (err != 0)
			return err;
		if (kb % 150 != 0 || Array.IndexOf(burn ? BurnX : ReadX, (int)(kb / 150)) < 0)
			return BadRequest;
		if (burn)
			d.BurnKB = (int)kb;
		else
			d.ReadKB = (int)kb;
		return 0;
	}

	// ConvertSpeedFromKBPerSec: KB/s to X for CD.
	internal unsafe static int ConvertSpeedFromKBPerSec(NewSDK.FoxBurner* _this, int nKBPerSec, float* __pfValue)
	{
		*__pfValue = nKBPerSec / 150f;
		return 0;
	}

	// EjectDevice (true) and CloseDevice (false): opens or closes the tray; a locked tray stays shut.
	internal unsafe static int SetTrayOpen(NewSDK.FoxBurner* _this, int nDevice, bool bOpen)
	{
		int err = Find(_this, nDevice, false, out Drive d);
		if (err != 0)
			return err;
		if (Of(_this).Busy)
			return Busy;
		if (bOpen && d.Locked)
			return NotAllowed;
		d.TrayOpen = bOpen;
		if (bOpen)
			d.Playing = 0;
		return 0;
	}

	// LockMedium
	internal unsafe static int LockMedium(NewSDK.FoxBurner* _this, int nDevice, bool bLock)
	{
		int err = Find(_this, nDevice, false, out Drive d);
		if (err == 0)
			d.Locked = bLock;
		return err;
	}

	// SetRegionalCode: each change uses up one of the drive's region changes.
	internal unsafe static int SetRegionalCode(NewSDK.FoxBurner* _this, int nDevice, int nRegion)
	{
		int err = Find(_this, nDevice, false, out Drive d);
		if (err != 0)
			return err;
		if (nRegion < 0 || nRegion > 255)
			return BadRequest;
		if (d.RegionChangesLeft == 0)
			return NotAllowed;
		d.RegionCode = nRegion;
		d.RegionChangesLeft--;
		return 0;
	}

	// EnableMCNDisabling: the stand-in discs carry no copy protection, so the check has nothing to find.
	internal unsafe static int EnableMCNDisabling(NewSDK.FoxBurner* _this, bool bEnable)
	{
		return 0;
	}

	// GetMediumInfo
	internal unsafe static int GetMediumInfo(NewSDK.FoxBurner* _this, int nDevice, SMediumInfo* pMediumInformation)
	{
		int err = Find(_this, nDevice, true, out Drive d);
		if (err != 0)
			return err;
		SMediumInfo* p = pMediumInformation;
		*p = default(SMediumInfo);
		p->nFirstSession = 1;
		p->nLastSession = d.Status == MediumStatus.EmptyDisk ? 0 : 1;
		p->nFirstTrack = 1;
		p->nLastTrack = d.Tracks.Count;
		p->nLastSessionStatus = (int)(d.Status == MediumStatus.CompleteDisk ? SessionStatus.CompleteSession : (SessionStatus)d.Status);
		p->nMediumStatus = (int)d.Status;
		p->nMediumType = (int)(d.Rewritable ? MediumType.CdRw : MediumType.CdR);
		p->nExtendedMediumType = (int)(d.Tracks.Count > 0 ? ExtendedMediumType.CdAudio : ExtendedMediumType.CdRom);
		p->dMediumSize = DiscBytes;
		p->dMediumUsedSize = d.Used;
		p->dMediumFreeSize = d.Status == MediumStatus.CompleteDisk ? 0 : DiscBytes - d.Used;
		p->fMaxWriteSpeed = BurnX[BurnX.Length - 1];
		Copy(d.Rewritable ? "CD-RW" : "CD-R", p->chMediumType, 64);
		return 0;
	}

	// GetSessionInfo: the one session of a written disc.
	internal unsafe static int GetSessionInfo(NewSDK.FoxBurner* _this, int nDevice, int lSession, SSessionInfo* pSessionInfo)
	{
		int err = Find(_this, nDevice, true, out Drive d);
		if (err != 0)
			return err;
		if (lSession != 1 || d.Status == MediumStatus.EmptyDisk)
			return (int)ErrorCode.SdkErrorInvalidSessionNumber;
		pSessionInfo->nSize = (int)d.Used;
		pSessionInfo->nStartLBA = 0;
		pSessionInfo->nFirstTrack = 1;
		pSessionInfo->nLastTrack = d.Tracks.Count;
		pSessionInfo->bLastSession = true;
		return 0;
	}

	// GetTrackInfo: sizes in bytes of PCM data, LBAs in 2352-byte sectors.
	internal unsafe static int GetTrackInfo(NewSDK.FoxBurner* _this, int nDevice, int lTrackNo, STrackInfo* pTrackInfo)
	{
		int err = FindTrack(_this, nDevice, lTrackNo, out Drive d);
		if (err != 0)
			return err;
		int lba = 0;
		for (int i = 0; i < lTrackNo - 1; i++)
			lba += Sectors(d.Tracks[i].Size);
		pTrackInfo->nTrackNumber = lTrackNo;
		pTrackInfo->nSessionNumber = 1;
		pTrackInfo->nStartLBA = lba;
		pTrackInfo->nSize = d.Tracks[lTrackNo - 1].Size;
		pTrackInfo->nFormat = (int)TrackFormat.Audio;
		pTrackInfo->nFileSystem = (int)FileSystems.Unknown;
		return 0;
	}

	// SaveTrackToFile: writes the track as a WAV file on a worker thread, reading at the drive's read speed.
	internal unsafe static int SaveTrackToFile(NewSDK.FoxBurner* _this, int nDevice, short nTrack, KString* pcDestPath, int nFormat)
	{
		Engine e = Of(_this);
		if (nFormat != (int)SaveTrackFileFormat.Wave)
			return (int)ErrorCode.SdkErrorInvalidFileFormat;
		int err = FindTrack(_this, nDevice, nTrack, out Drive d);
		if (err != 0)
			return err;
		if (e.Busy)
			return Busy;
		Track track = d.Tracks[nTrack - 1];
		string path = new string(*(char**)pcDestPath);
		FileStream to;
		try
		{
			to = File.Create(path);
		}
		catch (Exception)
		{
			return (int)ErrorCode.SdkErrorInvalidDestPath;
		}
		to.Write(WaveHeader(track.Size), 0, 44);
		BinaryReader from = new BinaryReader(File.OpenRead(track.Path));
		from.BaseStream.Position = track.Offset;
		return StartJob(e, d, track.Size, d.ReadKB, n => to.Write(from.ReadBytes(n), 0, n), aborted =>
		{
			from.Close();
			to.Close();
			if (aborted)
				File.Delete(path);
			FireJobDoneEvent(Slot(e));
		});
	}

	// Abort: stops the running job and returns once its worker has ended (at once when called from the worker).
	internal unsafe static int Abort(NewSDK.FoxBurner* _this)
	{
		Engine e = Of(_this);
		Thread worker = e.Worker;
		e.Abort.Set();
		if (worker != null && worker != Thread.CurrentThread)
			worker.Join();
		return 0;
	}

	// Erase (bFast, bEject): blanks the CD-RW in the current drive; a quick erase only blanks its table of contents.
	internal unsafe static int Erase(NewSDK.FoxBurner* _this, bool bFast, bool bEject)
	{
		Engine e = Of(_this);
		int err = Find(_this, -1, true, out Drive d);
		if (err != 0)
			return err;
		if (e.Busy)
			return Busy;
		if (!d.Rewritable)
			return (int)ErrorCode.SdkErrorNotsupported;
		return StartJob(e, d, bFast ? 0 : d.Used, d.BurnKB, null, aborted =>
		{
			if (!aborted)
			{
				d.Tracks.Clear();
				d.Status = MediumStatus.EmptyDisk;
				d.TrayOpen = bEject && !d.Locked;
			}
			FireEraseDoneEvent(aborted ? ErrorCode.SdkErrorAborted.ToString() : "", Slot(e));
		});
	}

	// CloseSession: closes the session a burn left open.
	internal unsafe static int CloseSession(NewSDK.FoxBurner* _this, int nDevice)
	{
		int err = Find(_this, nDevice, true, out Drive d);
		if (err != 0)
			return err;
		if (d.Status != MediumStatus.IncompleteDisk)
			return BadRequest;
		d.Status = MediumStatus.CompleteDisk;
		return 0;
	}

	// CreateProject (Type, SessionToContinue): a new, empty project; the stand-in discs hold one session, so there is
	// none to continue and SessionToContinue is not used.
	internal unsafe static int CreateProject(NewSDK.FoxBurner* _this, int nType, int nSessionToContinue)
	{
		Engine e = Of(_this);
		if (!Enum.IsDefined(typeof(ProjectType), nType))
			return BadRequest;
		e.Project = nType;
		e.Prepared = false;
		return 0;
	}

	// DeleteProject: clears the project (see ClearAll) and drops it.
	internal unsafe static int DeleteProject(NewSDK.FoxBurner* _this)
	{
		int err = ClearAll(_this);
		if (err == 0)
			Of(_this).Project = null;
		return err;
	}

	// ClearAll: empties the project, which then has to be prepared again.
	internal unsafe static int ClearAll(NewSDK.FoxBurner* _this)
	{
		Engine e = Of(_this);
		if (e.Project == null)
			return BadRequest;
		e.Prepared = false;
		return 0;
	}

	// Verify: the next burn verifies what it wrote.
	internal unsafe static int SetVerify(NewSDK.FoxBurner* _this, bool bVerify)
	{
		Of(_this).Verify = bVerify;
		return 0;
	}

	// WriteCDTextInUnicode: no call of this library adds CD-Text to a project, so there is no text to encode.
	internal unsafe static int SetWriteCDTextInUnicode(NewSDK.FoxBurner* _this, bool bUnicode)
	{
		return 0;
	}

	// Prepare: the stand-in drive writes CDs only, so DVD and Blu-ray projects are refused.
	internal unsafe static int Prepare(NewSDK.FoxBurner* _this)
	{
		Engine e = Of(_this);
		if (e.Project == null)
			return BadRequest;
		if (e.Project == (int)ProjectType.VideoDvd || e.Project == (int)ProjectType.UdfDvd || e.Project == (int)ProjectType.Bluray)
			return (int)ErrorCode.SdkErrorNotAllowedForThisBurner;
		e.Prepared = true;
		return 0;
	}

	// Burn: writes the prepared project, which no call of this library can fill, as a session on the blank disc in the
	// current drive and leaves the session open (CloseSession closes it).
	internal unsafe static int Burn(NewSDK.FoxBurner* _this)
	{
		Engine e = Of(_this);
		if (!e.Prepared)
			return BadRequest;
		int err = Find(_this, -1, true, out Drive d);
		if (err != 0)
			return err;
		if (e.Busy)
			return Busy;
		if (d.Status != MediumStatus.EmptyDisk)
			return (int)ErrorCode.SdkErrorMoreSpaceNeeded;
		return StartJob(e, d, 0, d.BurnKB, null, aborted =>
		{
			if (!aborted)
				d.Status = MediumStatus.IncompleteDisk;
			if (!aborted && e.Verify)
			{
				FireStartVerifyEvent(Slot(e));
				FireVerifyDoneEvent(0, Slot(e));
			}
			FireBurnDoneEvent(aborted ? ErrorCode.SdkErrorAborted.ToString() : "", Slot(e));
		});
	}

	// PlayAudioTrack: plays a track of the disc in the current drive.
	internal unsafe static int PlayAudioTrack(NewSDK.FoxBurner* _this, short nTrack)
	{
		int err = FindTrack(_this, -1, nTrack, out Drive d);
		if (err != 0)
			return err;
		if (Of(_this).Busy)
			return Busy;
		d.Playing = nTrack;
		return 0;
	}

	// AudioFileStop: stops the track PlayAudioTrack plays.
	internal unsafe static int AudioFileStop(NewSDK.FoxBurner* _this)
	{
		int err = Find(_this, -1, false, out Drive d);
		if (err != 0)
			return err;
		if (d.Playing == 0)
			return BadRequest;
		d.Playing = 0;
		return 0;
	}

	// StopMpegAction: the running player is the one PlayAudioTrack started.
	internal unsafe static int StopMpegAction(NewSDK.FoxBurner* _this)
	{
		return AudioFileStop(_this);
	}

	// GetMpegCount: no call of this library adds an MPEG item to a project, so a project holds none.
	internal unsafe static int GetMpegCount(NewSDK.FoxBurner* _this)
	{
		return 0;
	}

	// EraseMpegByIndex: there is no MPEG item to erase (see GetMpegCount).
	internal unsafe static int EraseMpegByIndex(NewSDK.FoxBurner* _this, int nIndex)
	{
		return Of(_this).Project == null ? BadRequest : NoSuchIndex;
	}

	// SetVCDKeyHandler: items are track (FirstTrackIndex + n) or segment (FirstSegmentIndex + n) numbers; the keys are
	// VCDKey0 and VCDKeyDefault to VCDKeyNext. Nothing reads the handlers back, so the engine keeps no table of them.
	internal static int SetVCDKeyHandler(int nItemNumber, int nKey, int nNextItemNumber)
	{
		return nItemNumber >= 0 && nNextItemNumber >= 0 && (nKey == 0 || nKey >= 0x65 && nKey <= 0x68) ? 0 : BadRequest;
	}

	// SetVCDTimeOutHandler: a timeout in seconds up to VCDInfiniteTimeout.
	internal static int SetVCDTimeOutHandler(int nItemNumber, int nTimeOut, int nNextItemNumber)
	{
		return nItemNumber >= 0 && nNextItemNumber >= 0 && nTimeOut >= 0 && nTimeOut <= 0xFFFF ? 0 : BadRequest;
	}
}
