using System;
using System.Runtime.InteropServices;

namespace BelnoVex
{
	/// <summary>
	/// The per-drive overloads of the Burner queries; Index -1 denotes the burner itself.
	/// </summary>
	public partial class Burner
	{
		/// <summary>
		/// Opens the engine and scans its drives. If the engine refuses, GetLastError() tells why and every other call
		/// answers SdkErrorNotAllowed; Dispose releases what was allocated either way.
		/// </summary>
		unsafe public Burner()
		{
			m_pFoxBurner = (NewSDK.FoxBurner*)Marshal.AllocHGlobal(1152);
			Module1.CreateBurnerContext(m_pFoxBurner);
			// The slot holds a GCHandle on this Burner; the engine passes it to every event it raises from its threads.
			// The engine finds it in its callback table, whose first field is the slot.
			m_pCallbacks = (_Callbacks*)Marshal.AllocHGlobal(8);
			*(IntPtr*)m_pCallbacks = GCHandle.ToIntPtr(GCHandle.Alloc(this));
			*(_Callbacks**)Module1.GetCallBacks(m_pFoxBurner) = m_pCallbacks;
			// The drives come with the engine's first device scan, the one RescanDevices repeats.
			int err = Module1.RescanDevices(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
				return;
			m_pGeneralOptions = new GeneralOptions(this);
			m_pISOExOptions = new ISOExOptions(this);
			m_pBootOptions = new BootOptions(this);
			m_pUDFOptions = new UDFOptions(this);
			m_pDVDVideoOptions = new DVDVideoOptions(this);
			m_pCompressEncryptOptions = new CompressEncryptOptions(this);
			m_bInitialized = true;
		}

		/// <summary>Get the drive information of a drive.</summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>A DeviceInformation structure, null on error.</returns>
		unsafe public DeviceInformation GetDeviceInformation(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			char* pcVendor = stackalloc char[64];
			char* pcProduct = stackalloc char[64];
			char* pcRevision = stackalloc char[64];
			int err = Module1.GetDeviceStrings(m_pFoxBurner, Index, pcVendor, pcProduct, pcRevision); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return null;
			}
			DeviceInformation info = new DeviceInformation();
			info.VendorID = new string(pcVendor);
			info.ProductID = new string(pcProduct);
			info.ProductRevision = new string(pcRevision);
			GC.KeepAlive(this);
			return info;
		}

		/// <summary>Get the extended drive information of a drive.</summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>An ExtendedDeviceInformation structure, null on error.</returns>
		unsafe public ExtendedDeviceInformation GetDeviceInformationEx(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			SExtendedDeviceInformation ex;
			int err = Module1.GetExtendedDeviceInfo(m_pFoxBurner, Index, &ex); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return null;
			}
			ExtendedDeviceInformation info = new ExtendedDeviceInformation();
			info.Name = new string(ex.lpszName);
			info.Revision = new string(ex.lpszRevision);
			info.RegionCode = ex.nRegionCode;
			info.RegionCodeChangesLeft = ex.nRegionCodeChangesLeft;
			info.LoaderType = new string(ex.lpszLoaderType);
			info.ConnectionInterface = new string(ex.lpszConnectionInterface);
			info.PhysicalInterface = new string(ex.lpszPhysicalInterface);
			info.NumberOfVolumeLevels = ex.nNumberOfVolumeLevels;
			info.BufferSize = ex.nBufferSize;
			info.SerialNumber = new string(ex.lpszSerialNumber);
			info.ReadRetryCount = ex.nReadRetryCount;
			info.RegionCodeVendorResetsLeft = ex.nRegionCodeVendorResetsLeft;
			info.FirmwareCreationDate = Module1.SFileDateTimeToFileDateTime(ex.FirmwareCreationDate).ToDateTime();
			GC.KeepAlive(this);
			return info;
		}

		/// <summary>Get the capabilities of a drive.</summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>The Capabilities flags, none on error.</returns>
		unsafe public Capabilities GetDeviceCapabilities(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return 0;
			}
			long lCapabilities = 0;
			int err = Module1.GetDeviceCapabilities(m_pFoxBurner, Index, &lCapabilities); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return 0;
			return (Capabilities)lCapabilities;
		}

		/// <summary>Get the extended capabilities of a drive.</summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>An ExtendedDeviceCapabilities object, null on error.</returns>
		unsafe public ExtendedDeviceCapabilities GetExtendedDeviceCapabilities(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			int nHandle = 0;
			int err = Module1.GetDeviceFeature(m_pFoxBurner, Index, &nHandle); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return null;
			return new ExtendedDeviceCapabilities(this, nHandle);
		}

		/// <summary>
		/// Checks if a drive can do the next command.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>If FALSE, the drive is not ready or an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsDeviceReady(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			bool bReady = false;
			int err = Module1.GetDeviceReady(m_pFoxBurner, Index, &bReady); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return false;
			return bReady;
		}

		/// <summary>
		/// Obtains information of the medium in a drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>A MediumInfo containing the information, null on error.</returns>
		unsafe public MediumInfo GetMediumInfo(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			SMediumInfo mi;
			int err = Module1.GetMediumInfo(m_pFoxBurner, Index, &mi); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return null;
			}
			MediumInfo info = new MediumInfo();
			info.FirstSession = mi.nFirstSession;
			info.LastSession = mi.nLastSession;
			info.FirstTrack = mi.nFirstTrack;
			info.LastTrack = mi.nLastTrack;
			info.LastSesionStatus = (SessionStatus)mi.nLastSessionStatus;
			info.Status = (MediumStatus)mi.nMediumStatus;
			info.TypeCode = (MediumType)mi.nMediumType;
			info.ExtendedType = (ExtendedMediumType)mi.nExtendedMediumType;
			info.Size = mi.dMediumSize;
			info.UsedSize = mi.dMediumUsedSize;
			info.FreeSize = mi.dMediumFreeSize;
			info.MaxWriteSpeed = mi.fMaxWriteSpeed;
			info.Type = new string(mi.chMediumType);
			info.UPCEANCode = new string(mi.chUPCEANCode);
			info.VendorID = new string(mi.chVendorID);
			GC.KeepAlive(this);
			return info;
		}

		/// <summary>
		/// Obtains information of a session of the medium in a drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="Session">Index of the session.</param>
		/// <returns>A SessionInfo containing the information, null on error.</returns>
		unsafe public SessionInfo GetSessionInfo(int Index, int Session)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			SSessionInfo si;
			int err = Module1.GetSessionInfo(m_pFoxBurner, Index, Session, &si); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return null;
			SessionInfo info = new SessionInfo();
			info.LastSession = si.bLastSession;
			info.Size = si.nSize;
			info.StartLBA = si.nStartLBA;
			info.FirstTrack = si.nFirstTrack;
			info.LastTrack = si.nLastTrack;
			return info;
		}

		/// <summary>
		/// Gets information of a track of the medium in a drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="Track">The track number.</param>
		/// <returns>Information about the track, null on error.</returns>
		unsafe public TrackInfo GetTrackInfo(int Index, int Track)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			STrackInfo ti;
			int err = Module1.GetTrackInfo(m_pFoxBurner, Index, Track, &ti); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return null;
			TrackInfo info = new TrackInfo();
			info.TrackNumber = ti.nTrackNumber;
			info.SessionNumber = ti.nSessionNumber;
			info.StartLBA = ti.nStartLBA;
			info.Size = ti.nSize;
			info.Format = (TrackFormat)ti.nFormat;
			info.FileSystem = (FileSystems)ti.nFileSystem;
			return info;
		}

		/// <summary>
		/// Gets the possible burn speeds of a drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>The speeds, null on error.</returns>
		unsafe public Speed[] GetPossibleBurnSpeeds(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			SSpeed* pSpeeds = stackalloc SSpeed[64];
			int nSpeeds = 64;
			int err = Module1.GetPossibleBurnSpeeds(m_pFoxBurner, Index, pSpeeds, &nSpeeds); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return null;
			return ToSpeeds(pSpeeds, nSpeeds);
		}

		/// <summary>
		/// Gets the possible read speeds of a drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>The speeds, null on error.</returns>
		unsafe public Speed[] GetPossibleReadSpeeds(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			SSpeed* pSpeeds = stackalloc SSpeed[64];
			int nSpeeds = 64;
			int err = Module1.GetPossibleReadSpeeds(m_pFoxBurner, Index, pSpeeds, &nSpeeds); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return null;
			return ToSpeeds(pSpeeds, nSpeeds);
		}

		private unsafe static Speed[] ToSpeeds(SSpeed* pSpeeds, int nSpeeds)
		{
			Speed[] speeds = new Speed[nSpeeds];
			for (int i = 0; i < nSpeeds; i++)
			{
				speeds[i] = new Speed();
				speeds[i].SpeedInX = pSpeeds[i].fSpeedInX;
				speeds[i].SpeedInKBPerSec = pSpeeds[i].nSpeedInKBPerSec;
			}
			return speeds;
		}

		/// <summary>Gets the maximum burn speed of a drive.</summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>The largest possible burn speed in KB/s, 0 on error.</returns>
		public int GetMaxBurnSpeed(int Index)
		{
			return MaxSpeed(GetPossibleBurnSpeeds(Index));
		}

		/// <summary>Gets the maximum read speed of a drive.</summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>The largest possible read speed in KB/s, 0 on error.</returns>
		public int GetMaxReadSpeed(int Index)
		{
			return MaxSpeed(GetPossibleReadSpeeds(Index));
		}

		private static int MaxSpeed(Speed[] speeds)
		{
			int max = 0;
			if (speeds != null)
				foreach (Speed speed in speeds)
					max = Math.Max(max, speed.SpeedInKBPerSec);
			return max;
		}

		/// <summary>
		/// Opens a disk session of a drive as DiskSession object.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="TrackNumber">The track number, stat = 1</param>
		/// <param name="fsType">The file system type that is used for reading the medium.</param>
		/// <returns>A new DiskSession object, null on error.</returns>
		unsafe public DiskSession OpenDiskSession(int Index, int TrackNumber, FileSystems fsType)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			void* hSession = null;
			int err = Module1.OpenDiskSession(m_pFoxBurner, Index, TrackNumber, &hSession, (int)fsType); m_nLastError = err;
			GC.KeepAlive(this);
			if( err != 0 )
				return null;
			return new DiskSession(this, (IntPtr)hSession);
		}

		/// <summary>
		/// Saves a track of the medium in a drive to a file. The engine writes the file on its own
		/// thread, raising ProcessEvent as it goes and JobDoneEvent at the end; Abort() stops it.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="TrackNumber">The track number, start = 1</param>
		/// <param name="FilePath">The file to write.</param>
		/// <param name="Format">The format of the file.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool SaveTrackToFile(int Index, int TrackNumber, string FilePath, SaveTrackFileFormat Format)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			KString strPath;
			fixed (char* pcPath = FilePath)
			{
				Module1.SetWideString(&strPath, pcPath);
			}
			int err = Module1.SaveTrackToFile(m_pFoxBurner, Index, (short)TrackNumber, &strPath, (int)Format); m_nLastError = err;
			KString.Destroy(&strPath);
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}
	}
}
