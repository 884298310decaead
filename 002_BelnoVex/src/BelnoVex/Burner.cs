using System;
using System.Runtime.InteropServices;

namespace BelnoVex
{
	/// <summary>
	/// Represents the burner object.
	/// </summary>
	public partial class Burner : IDisposable
	{
		private bool m_bInitialized;
		private unsafe NewSDK.FoxBurner* m_pFoxBurner;
		private unsafe _Callbacks* m_pCallbacks;
		private GeneralOptions m_pGeneralOptions;
		private ISOExOptions m_pISOExOptions;
		private BootOptions m_pBootOptions;
		private UDFOptions m_pUDFOptions;
		private DVDVideoOptions m_pDVDVideoOptions;
		private CompressEncryptOptions m_pCompressEncryptOptions;
		private bool m_bImageDeviceEnabled;
		private int m_nLastError;

		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Text Events
		public delegate void TextEventHandler(object sender, TextEventArgs e);
		private TextEventHandler m_TextEvent;
		protected void raise_TextEvent(object value0, TextEventArgs value1)
		{
			// Copying to a local means a handler removed between the null check and the call
			// cannot cause a null invoke.
			TextEventHandler e = m_TextEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Info Text Events
		public delegate void InfoTextEventHandler(object sender, InfoTextEventArgs e);
		private InfoTextEventHandler m_InfoTextEvent;
		protected void raise_InfoTextEvent(object value0, InfoTextEventArgs value1)
		{
			InfoTextEventHandler e = m_InfoTextEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Process Events
		public delegate void ProcessEventHandler(object sender, ProcessEventArgs e);
		private ProcessEventHandler m_ProcessEvent;
		protected void raise_ProcessEvent(object value0, ProcessEventArgs value1)
		{
			ProcessEventHandler e = m_ProcessEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Erase Done Events
		public delegate void EraseDoneEventHandler(object sender, EraseDoneEventArgs e);
		private EraseDoneEventHandler m_EraseDoneEvent;
		protected void raise_EraseDoneEvent(object value0, EraseDoneEventArgs value1)
		{
			EraseDoneEventHandler e = m_EraseDoneEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Finalize Events
		public delegate void FinalizeEventHandler(object sender, EventArgs e);
		private FinalizeEventHandler m_FinalizeEvent;
		protected void raise_FinalizeEvent(object value0, EventArgs value1)
		{
			FinalizeEventHandler e = m_FinalizeEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Burn Done Events
		public delegate void BurnDoneEventHandler(object sender, BurnDoneEventArgs e);
		private BurnDoneEventHandler m_BurnDoneEvent;
		protected void raise_BurnDoneEvent(object value0, BurnDoneEventArgs value1)
		{
			BurnDoneEventHandler e = m_BurnDoneEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Job Done Events
		public delegate void JobDoneEventHandler(object sender, EventArgs e);
		private JobDoneEventHandler m_JobDoneEvent;
		protected void raise_JobDoneEvent(object value0, EventArgs value1)
		{
			JobDoneEventHandler e = m_JobDoneEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Add File Events
		public delegate void AddFileEventHandler(object sender, AddFileEventArgs e);
		private AddFileEventHandler m_AddFileEvent;
		protected void raise_AddFileEvent(object value0, AddFileEventArgs value1)
		{
			AddFileEventHandler e = m_AddFileEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Create Dir Events
		public delegate void CreateDirEventHandler(object sender, CreateDirEventArgs e);
		private CreateDirEventHandler m_CreateDirEvent;
		protected void raise_CreateDirEvent(object value0, CreateDirEventArgs value1)
		{
			CreateDirEventHandler e = m_CreateDirEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Remove File Events
		public delegate void RemoveFileEventHandler(object sender, RemoveFileEventArgs e);
		private RemoveFileEventHandler m_RemoveFileEvent;
		protected void raise_RemoveFileEvent(object value0, RemoveFileEventArgs value1)
		{
			RemoveFileEventHandler e = m_RemoveFileEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Audio Decoder Events
		public delegate void AudioDecoderEventHandler(object sender, AudioDecoderEventArgs e);
		private AudioDecoderEventHandler m_AudioDecoderEvent;
		protected void raise_AudioDecoderEvent(object value0, AudioDecoderEventArgs value1)
		{
			AudioDecoderEventHandler e = m_AudioDecoderEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Audio Decode Done Events
		public delegate void AudioDecodeDoneEventHandler(object sender, AudioDecodeDoneEventArgs e);
		private AudioDecodeDoneEventHandler m_AudioDecodeDoneEvent;
		protected void raise_AudioDecodeDoneEvent(object value0, AudioDecodeDoneEventArgs value1)
		{
			AudioDecodeDoneEventHandler e = m_AudioDecodeDoneEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Video Scanner Events
		public delegate void VideoScannerEventHandler(object sender, VideoScannerEventArgs e);
		private VideoScannerEventHandler m_VideoScannerEvent;
		protected void raise_VideoScannerEvent(object value0, VideoScannerEventArgs value1)
		{
			VideoScannerEventHandler e = m_VideoScannerEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Video Scan Done Events
		public delegate void VideoScanDoneEventHandler(object sender, VideoScanDoneEventArgs e);
		private VideoScanDoneEventHandler m_VideoScanDoneEvent;
		protected void raise_VideoScanDoneEvent(object value0, VideoScanDoneEventArgs value1)
		{
			VideoScanDoneEventHandler e = m_VideoScanDoneEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Start Verify Events
		public delegate void StartVerifyEventHandler(object sender, EventArgs e);
		private StartVerifyEventHandler m_StartVerifyEvent;
		protected void raise_StartVerifyEvent(object value0, EventArgs value1)
		{
			StartVerifyEventHandler e = m_StartVerifyEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Verify File Events
		public delegate void VerifyFileEventHandler(object sender, VerifyFileEventArgs e);
		private VerifyFileEventHandler m_VerifyFileEvent;
		protected void raise_VerifyFileEvent(object value0, VerifyFileEventArgs value1)
		{
			VerifyFileEventHandler e = m_VerifyFileEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Verify Sector Events
		public delegate void VerifySectorEventHandler(object sender, VerifySectorEventArgs e);
		private VerifySectorEventHandler m_VerifySectorEvent;
		protected void raise_VerifySectorEvent(object value0, VerifySectorEventArgs value1)
		{
			VerifySectorEventHandler e = m_VerifySectorEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Verify Error Events
		public delegate void VerifyErrorEventHandler(object sender, VerifyErrorEventArgs e);
		private VerifyErrorEventHandler m_VerifyErrorEvent;
		protected void raise_VerifyErrorEvent(object value0, VerifyErrorEventArgs value1)
		{
			VerifyErrorEventHandler e = m_VerifyErrorEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Verify Done Events
		public delegate void VerifyDoneEventHandler(object sender, VerifyDoneEventArgs e);
		private VerifyDoneEventHandler m_VerifyDoneEvent;
		protected void raise_VerifyDoneEvent(object value0, VerifyDoneEventArgs value1)
		{
			VerifyDoneEventHandler e = m_VerifyDoneEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Burn File Events
		public delegate void BurnFileEventHandler(object sender, BurnFileEventArgs e);
		private BurnFileEventHandler m_BurnFileEvent;
		protected void raise_BurnFileEvent(object value0, BurnFileEventArgs value1)
		{
			BurnFileEventHandler e = m_BurnFileEvent;
			if(e != null) e(value0, value1);
		}
		/// <summary>
		/// For internal use only.
		/// </summary>
		// Collected Compare Files For Arrangement Events
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool CompareFilesForArrangementHandler(object sender, CompareFilesForArrangementEventArgs e);
		private CompareFilesForArrangementHandler m_CompareFilesForArrangementEvent;
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool raise_CompareFilesForArrangementEvent(object value0, CompareFilesForArrangementEventArgs value1)
		{
			// With several subscribers, only the last handler's return value is kept.
			CompareFilesForArrangementHandler e = m_CompareFilesForArrangementEvent;
			if(e != null) return e(value0, value1 );
			// With no subscribers the answer is false.
			return default(bool);
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_TextEvent(object sender, TextEventArgs e)
		{
			TextEventHandler copy = m_TextEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//TextEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_InfoTextEvent(object sender, InfoTextEventArgs e)
		{
			InfoTextEventHandler copy = m_InfoTextEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//InfoTextEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_ProcessEvent(object sender, ProcessEventArgs e)
		{
			ProcessEventHandler copy = m_ProcessEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//ProcessEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_EraseDoneEvent(object sender, EraseDoneEventArgs e)
		{
			EraseDoneEventHandler copy = m_EraseDoneEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//EraseDoneEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_FinalizeEvent(object sender, EventArgs e)
		{
			FinalizeEventHandler copy = m_FinalizeEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//EventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_BurnDoneEvent(object sender, BurnDoneEventArgs e)
		{
			BurnDoneEventHandler copy = m_BurnDoneEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//BurnDoneEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_JobDoneEvent(object sender, EventArgs e)
		{
			JobDoneEventHandler copy = m_JobDoneEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//EventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_AddFileEvent(object sender, AddFileEventArgs e)
		{
			AddFileEventHandler copy = m_AddFileEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//AddFileEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_CreateDirEvent(object sender, CreateDirEventArgs e)
		{
			CreateDirEventHandler copy = m_CreateDirEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//CreateDirEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_RemoveFileEvent(object sender, RemoveFileEventArgs e)
		{
			RemoveFileEventHandler copy = m_RemoveFileEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//RemoveFileEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_AudioDecoderEvent(object sender, AudioDecoderEventArgs e)
		{
			AudioDecoderEventHandler copy = m_AudioDecoderEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//AudioDecoderEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_AudioDecodeDoneEvent(object sender, AudioDecodeDoneEventArgs e)
		{
			AudioDecodeDoneEventHandler copy = m_AudioDecodeDoneEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//AudioDecodeDoneEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_VideoScannerEvent(object sender, VideoScannerEventArgs e)
		{
			VideoScannerEventHandler copy = m_VideoScannerEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//VideoScannerEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_VideoScanDoneEvent(object sender, VideoScanDoneEventArgs e)
		{
			VideoScanDoneEventHandler copy = m_VideoScanDoneEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//VideoScanDoneEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_StartVerifyEvent(object sender, EventArgs e)
		{
			StartVerifyEventHandler copy = m_StartVerifyEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//EventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_VerifyFileEvent(object sender, VerifyFileEventArgs e)
		{
			VerifyFileEventHandler copy = m_VerifyFileEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//VerifyFileEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_VerifySectorEvent(object sender, VerifySectorEventArgs e)
		{
			VerifySectorEventHandler copy = m_VerifySectorEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//VerifySectorEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_VerifyErrorEvent(object sender, VerifyErrorEventArgs e)
		{
			VerifyErrorEventHandler copy = m_VerifyErrorEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//VerifyErrorEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_VerifyDoneEvent(object sender, VerifyDoneEventArgs e)
		{
			VerifyDoneEventHandler copy = m_VerifyDoneEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//VerifyDoneEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		public void Fire_BurnFileEvent(object sender, BurnFileEventArgs e)
		{
			BurnFileEventHandler copy = m_BurnFileEvent;
            if (copy != null)
            {
				copy(	sender,		//object
						e	//BurnFileEventArgs);				
				);			
			}		
		}
		/// <summary>
			/// For internal use only.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Fire_CompareFilesForArrangementEvent(object sender, CompareFilesForArrangementEventArgs e)
		{
			CompareFilesForArrangementHandler copy = m_CompareFilesForArrangementEvent;
            if (copy != null)
            {
				return copy(sender,		//object
						e	//CompareFilesForArrangementEventArgs);				
				);			
			}		
			// With no handler the comparison result is false.
			return default(bool);
		}
		
		
		/// <summary>
		/// Get the last error code.
		/// </summary>
		/// <returns>A BelnoVex.ErrorCode value.</returns>
		public ErrorCode GetLastError()
		{
			return (ErrorCode)m_nLastError;
		}

		/// <summary>
		/// Set an external ASPI interface.
		/// </summary>
		/// <param name="AspiInterface">An ASPI type specified by BelnoVex.ASPIInterface</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool SetASPI(ASPIInterface AspiInterface)
		{	
			// Error code 1 marks "not initialized". The native call is skipped because
			// m_pFoxBurner may not be valid yet.
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			// The native result is stored before it is tested, so GetLastError also reports 0
			// after a success.
			int err = Module1.SetASPI(m_pFoxBurner, (int )AspiInterface); m_nLastError = err;
			if( err != 0 )
			{
				// KeepAlive on both exits keeps the Burner alive until the native call has
				// returned. Without it the finalizer could free m_pFoxBurner while the native code
				// still uses it.
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Enable or disable the ImageDevice.
		/// </summary>
		/// <param name="Enable">True - Enable the ImageDevice. False - Disable the ImageDevice</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool EnableImageDevice([MarshalAs(UnmanagedType.U1)] bool Enable)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.EnableImageDevice(m_pFoxBurner, Enable); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			m_bImageDeviceEnabled = Enable;
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>Sets the write cd-text in unicode.</summary>
		/// <value>true if write cd text in unicode, false if not.</value>
		unsafe public bool WriteCDTextInUnicode
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{	
				if(!m_bInitialized){
				m_nLastError = 1;
				return;}
				// Write-only; the native result is available only through GetLastError.
				m_nLastError = Module1.SetWriteCDTextInUnicode(m_pFoxBurner, value);
			}
		}
		
		unsafe public int ReadSpeed
		{
			set
			{	
				if(!m_bInitialized){
				m_nLastError = 1;
				return;}
				// The uint cast turns a negative value into a large one: -1 becomes 4294967295.
				// Index -1 targets the burner itself.
				m_nLastError = Module1.SetReadSpeed(m_pFoxBurner, -1, (uint)value);
			}
		}
		
		unsafe public int BurnSpeed
		{
			set
			{	
				if(!m_bInitialized){
				m_nLastError = 1;
				return;}
				// The same uint cast applies here. Index -1 addresses the burner itself.
				m_nLastError = Module1.SetBurnSpeed(m_pFoxBurner, -1, (uint)value);
			}
		}
		

		unsafe public bool ImageDeviceEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if(!m_bInitialized){
				m_nLastError = 1;
				return default(bool);}
				// Returns the cached flag from the last set. The native side is not queried.
				return m_bImageDeviceEnabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{ 
				if(!m_bInitialized){
				m_nLastError = 1;
				return;}

				// The cached flag changes only when the native call succeeds.
				m_nLastError = Module1.EnableImageDevice(m_pFoxBurner, value);
				if( m_nLastError == 0 )
					m_bImageDeviceEnabled = value;
			}
		}

		unsafe public int CheckSignature()
		{
			// There is no initialization check, and m_nLastError is not updated. The caller gets
			// the native code directly.
			int err =  Module1.CheckSignature(m_pFoxBurner); 
			GC.KeepAlive(this);
			return err;
		}

		/// <summary>Get the drive information of the burner itself.</summary>
		/// <returns>A DeviceInformation structure.</returns>
		public DeviceInformation GetDeviceInformation()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				// Null means "not initialized"; GetLastError then returns 1.
				return null;
			}
			// Index -1 addresses the burner itself.
			return GetDeviceInformation(-1);
		}

		/// <summary>
		/// Rescans the devices.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool RescanDevices()
		{	
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.RescanDevices(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>Get the capabilities of the burner itself.</summary>
		/// <returns>A Capabilities structure.</returns>
		public Capabilities GetDeviceCapabilities()
		{
			return GetDeviceCapabilities(-1);
		}

		/// <summary>Get the extended capabilities of the burner itself.</summary>
		/// <returns>An ExtendedDeviceCapabilities structure.</returns>
		public ExtendedDeviceCapabilities GetExtendedDeviceCapabilities()
		{
			return GetExtendedDeviceCapabilities(-1);
		}

		/// <summary>
		/// Writes the speed to pass in the prepare writing process
		/// </summary>	
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="Speed">The speed to write</param>
		unsafe public void SetBurnSpeed(int Index, int Speed)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return;
			}
			// A negative Speed reaches native code as a large unsigned value, for example -1
			// becomes 4294967295.
			m_nLastError = Module1.SetBurnSpeed(m_pFoxBurner, Index, (uint)Speed);
		}

		/// <summary>
		/// Writes the speed to pass in the reading process
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="Speed">The speed to read</param>
		unsafe public void SetReadSpeed(int Index, int Speed)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return;
			}
			// A negative Speed reaches native code as a large unsigned value.
			m_nLastError = Module1.SetReadSpeed(m_pFoxBurner, Index, (uint)Speed);
		}

		/// <summary>Gets the maximum read speed.</summary>
		/// <returns>The maximum read speed.</returns>
		public int GetMaxReadSpeed()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				// Returns 0 both when not initialized and when the speed itself is 0. Check
				// GetLastError to tell them apart.
				return 0;
			}
			return GetMaxReadSpeed(-1);
		}

		/// <summary>Gets the maximum burn speed.</summary>
		/// <returns>The maximum burn speed.</returns>
		public int GetMaxBurnSpeed()
		{
			return GetMaxBurnSpeed(-1);
		}
		
		/// <summary>
		/// Converts speed in KB (1xCD = 150 KB then 16x = 2400).
		/// </summary>
		/// <param name="SpeedInKBPerSec">Speed in KB/SEC</param>
		/// <param name="pfConvertedSpeed">Gets the converted speed</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ConvertSpeedFromKBPerSec(int SpeedInKBPerSec, float* pfConvertedSpeed)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			// pfConvertedSpeed must point to writable float memory for the duration of the call.
			// For example, 2400 KB/s at 150 KB/s per 1x gives 16.
			int err = Module1.ConvertSpeedFromKBPerSec( m_pFoxBurner, SpeedInKBPerSec, pfConvertedSpeed); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Ejects the medium in a drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool EjectDevice(int Index)
		{	
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.SetTrayOpen( m_pFoxBurner, Index, true); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Ejects the medium in a drive.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool EjectDevice()
		{
			return EjectDevice(-1);
		}

		/// <summary>
		/// Closes a previously ejected drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool CloseDevice(int Index)
		{	
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.SetTrayOpen( m_pFoxBurner, Index, false); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Closes a previously ejected drive.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CloseDevice()
		{
			return CloseDevice(-1);
		}

		/// <summary>Locks the medium of the burner itself from being ejected.</summary>
		/// <param name="Lock">true to lock.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool LockMedium([MarshalAs(UnmanagedType.U1)] bool Lock)
		{
			return LockMedium(-1, Lock);
		}

		/// <summary>
		/// Locks the medium of the specified device from being ejected. Affects only the specified device.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="Lock">true to lock.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool LockMedium(int Index, [MarshalAs(UnmanagedType.U1)] bool Lock)
		{	
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.LockMedium(m_pFoxBurner, Index, Lock); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Checks if a drive can do the next command.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDeviceReady()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			return IsDeviceReady(-1);
		}
		
		/// <summary>
		/// Erases a CD-RW.
		/// </summary>
		/// <param name="Fast">true for quick erase</param>
		/// <param name="Eject">true to eject when the erase is done</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool Erase([MarshalAs(UnmanagedType.U1)] bool Fast, [MarshalAs(UnmanagedType.U1)] bool Eject)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.Erase( m_pFoxBurner, Fast, Eject); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Finalizes a session of a CD-R and DVD-R.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool CloseSession(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.CloseSession( m_pFoxBurner, Index); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Finalizes a session of a CD-R and DVD-R.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CloseSession()
		{
			return CloseSession(-1);
		}
		
		/// <summary>
		/// Obtains informatino of a session.
		/// </summary>
		/// <param name="Session">Index of the session.</param>
		/// <returns>A SessionInfo containing the information.</returns>
		public SessionInfo GetSessionInfo(int Session)
		{ 
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			// Index -1 selects the burner itself. Session is passed through unchanged.
			return GetSessionInfo(-1, Session);
		}
		
		/// <summary>
		/// Gets track information.
		/// </summary>
		/// <param name="Track">The track number.</param>
		/// <returns>Information about the track.</returns>
		public TrackInfo GetTrackInfo(int Track)
		{ 
			if(!m_bInitialized){
				m_nLastError = 1;
				return null;
			}
			return GetTrackInfo(-1, Track);
		}

		/// <summary>
		/// Obtains information of the medium.
		/// </summary>
		/// <returns>A MediumInfo containing the information.</returns>
		public MediumInfo GetMediumInfo()
		{ 
			return GetMediumInfo(-1);
		}
		
		/// <summary>
		/// Gets the possible burn speeds.
		/// </summary>
		/// <returns>A speed structure containing the speed</returns>
		public Speed[] GetPossibleBurnSpeeds()
		{
			return GetPossibleBurnSpeeds(-1);
		}

		/// <summary>
		/// Gets the possible read speeds.
		/// </summary>
		/// <returns>A speed structure containing the speed</returns>
		public Speed[] GetPossibleReadSpeeds()
		{
			return GetPossibleReadSpeeds(-1);
		}

		/// <summary>
		/// Get the extended drive information of the burner itself.
		/// </summary>
		/// <returns>An ExtendedDeviceInformation structure.</returns>
		public ExtendedDeviceInformation GetDeviceInformationEx()
		{
			return GetDeviceInformationEx(-1);
		}
		
		/// <summary>
		/// Sets the regional code of a DVD combo drive.
		/// </summary>
		/// <param name="Index">The Index of the drive. Specify -1 to denote the burner itself.</param>
		/// <param name="RPC">New regional code 0-255</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool SetRegionalCode(int Index, [In] int RPC)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.SetRegionalCode( m_pFoxBurner, Index, RPC); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Sets the regional code of a DVD combo drive.
		/// </summary>
		/// <param name="RPC">New regional code 0-255</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetRegionalCode(int RPC)
		{
			return SetRegionalCode(-1, RPC);
		}

		/// <summary>Enable the Macrovision-Check.</summary>
		/// <param name="Enable">true to enable.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool EnableMCNDisabling([MarshalAs(UnmanagedType.U1)] bool Enable)
		{ 
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.EnableMCNDisabling(m_pFoxBurner, Enable); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}
		
		/// <summary>Creates a new project.</summary>
		/// <param name="Type">The type of project.</param>
		/// <param name="SessionToContinue">Use if you want to continue a previously written session of a multi-session CD-R.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool CreateProject(ProjectType Type, int SessionToContinue)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.CreateProject(m_pFoxBurner, (int )Type, SessionToContinue); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>Creates a new project.</summary>
		/// <param name="Type">The type of project.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CreateProject(ProjectType Type)
		{ 
			// Passing 0 as the session to continue starts a new project rather than continuing a
			// session.
			return CreateProject(Type, 0);
		}
		
		/// <summary>
		/// Deletes the project.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool DeleteProject()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.DeleteProject(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}
		
		/// <summary>
		/// Clears all data.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ClearAll()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.ClearAll(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Plays an audio track.
		/// </summary>
		/// <param name="nTrackNumber">The track to play, 1 to nn. Use FirstTrackIndex + n to define the track</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool PlayAudioTrack(int nTrackNumber)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			// The cast to short wraps values above 32767. For example, 40000 becomes -25536.
			short n = (short)nTrackNumber;

			int err = Module1.PlayAudioTrack(m_pFoxBurner, n); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Stops the playback of the current audio track (see PlayAudioTrack).
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool AudioFileStop()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.AudioFileStop( m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Stops the running player.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool StopMpegAction()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.StopMpegAction( m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>
		/// Erases the MPEG by specifying the desired Index.
		/// </summary>
		/// <param name="Index">The Index.</param>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool EraseMpegByIndex(int Index)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.EraseMpegByIndex(m_pFoxBurner, Index); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}


		/// <summary>
		/// Returns the first index for track numbering.
		/// </summary>
		public int FirstTrackIndex
		{
			get
			{
				// Track item numbers start at 0, so track n is FirstTrackIndex + n.
				return 0x00000000;
			}
		}

		/// <summary>
		/// Returns the first index for segment numbering.
		/// </summary>
		public int FirstSegmentIndex
		{
			get
			{
				// 0x3E8 is 1000. Segment items are numbered FirstSegmentIndex + n, so they never
				// collide with low track numbers.
				return 0x000003E8;
			}
		}

		/// <summary>
		/// Specifies the VCD-Key which represents all other keys which were not defined with SetVCDKeyHandler
		/// </summary>
		public int VCDKey0
		{
			get
			{
				return 0x00000000;
			}
		}

		/// <summary>
		/// Represents the default key.
		/// </summary>
		public int VCDKeyDefault
		{
			get
			{
				// The key codes 0x65 to 0x68 (101 to 104) sit above VCDKey0 (0), which acts as the
				// catch-all key.
				return 0x00000065;
			}
		}

		/// <summary>
		/// Represents the return keyf.
		/// </summary>
		public int VCDKeyReturn
		{
			get
			{
				return 0x00000066;
			}
		}

		/// <summary>
		///  Represents the previous key.
		/// </summary>
		public int VCDKeyPrevious
		{
			get
			{
				return 0x00000067;
			}
		}

		/// <summary>
		///  Represents the next key.
		/// </summary>
		public int VCDKeyNext
		{
			get
			{
				return 0x00000068;
			}
		}

		/// <summary>
		///  Represents an infinite timeout.
		/// </summary>
		public int VCDInfiniteTimeout
		{
			get
			{
				// 0xFFFF (65535) is the value passed as nTimeOut to mean no timeout.
				return 0x0000FFFF;
			}
		}		

		/// <summary>
		/// Returns the count of segments.
		/// </summary>
		/// <returns>The count of segments, 0 if an error occurred.
		/// Call GetLastError() to get the error code explaining the error.</returns>
		unsafe public int GetMpegCount()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return 0;
			}
			// The return value is a count, not an error code, so m_nLastError is left alone. A
			// return of 0 is ambiguous; check GetLastError.
			int count = Module1.GetMpegCount(m_pFoxBurner);  
			GC.KeepAlive(this);
			return count;
		}

		/// <summary>
		/// Sets an handler for VCD-Keys.
		/// </summary>
		/// <param name="nItemNumber">The item to play after the current is finished.</param>
		/// <param name="nKey">The key</param>
		/// <param name="nNextItemNumber">The next item to play after the key was hit.</param>
		/// <returns>0 if OK. Error code otherwise.</returns>
		public int SetVCDKeyHandler(int nItemNumber, int nKey, int nNextItemNumber)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				// When not initialized this also returns 0, the same as success. Only GetLastError
				// (1) tells them apart.
				return 0;
			}
			// This native call takes no burner pointer, so the handler is not tied to this
			// instance's context.
			int err = Module1.SetVCDKeyHandler(nItemNumber, nKey, nNextItemNumber); 
			GC.KeepAlive(this);
			return err;
		}

		/// <summary>
		/// Sets the timeout handler.
		/// </summary>
		/// <param name="nItemNumber">The Item number.</param>
		/// <param name="nTimeOut">The TimeOut.</param>
		/// <param name="nNextItemNumber">The next Item number after the timeout occured..</param>
		/// <returns>0 if OK. Error code otherwise.</returns>
		public int SetVCDTimeOutHandler(int nItemNumber, int nTimeOut, int nNextItemNumber)
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				// As in SetVCDKeyHandler, 0 is returned when not initialized. Check GetLastError.
				return 0;
			}
			// Like SetVCDKeyHandler, this call does not receive m_pFoxBurner.
			int err = Module1.SetVCDTimeOutHandler(nItemNumber, nTimeOut, nNextItemNumber); 
			GC.KeepAlive(this);
			return err;
		}

		/// <summary>
		/// Opens a disk session of the burner itself as DiskSession object.
		/// </summary>
		/// <param name="TrackNumber">The track number, stat = 1</param>
		/// <returns>A new DiskSession object.</returns>
		public DiskSession OpenDiskSession(int TrackNumber)
		{
			// FileSystems.Unknown is passed when no file system is given.
			return OpenDiskSession(-1, TrackNumber, FileSystems.Unknown);
		}

		/// <summary>
		/// Opens a disk session of the burner itself as DiskSession object.
		/// </summary>
		/// <param name="TrackNumber">The track number, stat = 1</param>
		/// <param name="fsType">The file system type that is used for reading the medium.</param>
		/// <returns>A new DiskSession object.</returns>
		public DiskSession OpenDiskSession(int TrackNumber, FileSystems fsType)
		{
			return OpenDiskSession(-1, TrackNumber, fsType);
		}		

		/// <summary>Gets the general options.</summary>
		/// <value>The options.</value>
		public GeneralOptions Options
		{ 
			get
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return null; 
				}
				// The same instance is returned on every call. It is null when not initialized.
				return m_pGeneralOptions;
			}
		}

		/// <summary>Gets the ISO options.</summary>
		/// <value>The ISO options.</value>
		public ISOExOptions ISOExOptions
		{ 
			get
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return null; 
				}
				return m_pISOExOptions;
			}
		}

		/// <summary>Gets the boot options.</summary>
		/// <value>The boot options.</value>
		public BootOptions BootOptions
		{ 
			get
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return null; 
				}
				return m_pBootOptions;
			}
		}

		/// <summary>Gets the UDF options.</summary>
		/// <value>The UDF options.</value>
		public UDFOptions UDFOptions
		{ 
			get
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return null; 
				}
				return m_pUDFOptions;
			}
		}

		/// <summary>Gets the DVD-video options.</summary>
		/// <value>The DVD video options.</value>
		public DVDVideoOptions DVDVideoOptions
		{ 
			get
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return null; 
				}
				return m_pDVDVideoOptions;
			}
		}

		/// <summary>Gets the Encryption/Decryption options.</summary>
		/// <value>The Encryption options.</value>
		public CompressEncryptOptions CompressEncryptOptions
		{ 
			get
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return null; 
				}
				return m_pCompressEncryptOptions;
			}
		}

		/// <summary>
		/// Tells burner to open a verify session to compare a burnt CD/DVD with the source medium. (CD/DVD already in drive or project with data files)
		/// </summary>
		unsafe public bool Verify
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if(!m_bInitialized){
					m_nLastError = 1;
					return;
				}
				// Write-only; there is no getter, so the last value cannot be read back here.
				m_nLastError = Module1.SetVerify(m_pFoxBurner, value); 
			}
		}

		/// <summary>
		/// Calculates and stores all data from CD-Project, graft points, file names, addition data, etc. Call this method before writing to the burner.
		/// </summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool Prepare()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.Prepare(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>Starts the actual burning.</summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool Burn()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.Burn(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		/// <summary>Aborts the Prepare() or Burning process.</summary>
		/// <returns>If FALSE, an error occurred. Call GetLastError() to get the error code explaining the error.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool Abort()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.Abort( m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			return true;
		}

		private unsafe void ReleaseNative()
		{
			_Callbacks* pCallbacks = m_pCallbacks;
			if (pCallbacks != null)
			{
				// The callbacks block is released before the burner context. The pointer is then
				// set to null, so a second call (Dispose followed by the finalizer) skips this
				// block.
				Module1.FreeBurnerHandle((NativePointer8*)pCallbacks);
				// The size passed to delete must match the size this block was allocated with.
				Module1.@delete(pCallbacks, 8ul);
				m_pCallbacks = null;
			}
			// The context is destroyed only after the callbacks are gone. Nulling the field
			// afterwards makes any repeat call a no-op.
			NewSDK.FoxBurner* pFoxBurner = m_pFoxBurner;
			if (pFoxBurner != null)
			{
				Module1.DestroyBurnerContext(pFoxBurner);
				// The size passed to delete must match the size the context was allocated with.
				Module1.@delete(pFoxBurner, 1152ul);
				m_pFoxBurner = null;
			}
			// Keeps this object reachable until the native frees above have returned, so the
			// finalizer cannot run ReleaseNative at the same time.
			GC.KeepAlive(this);
		}

		internal unsafe NewSDK.FoxBurner* GetFoxBurner()
		{
			// Returns the raw pointer without an initialization check. It is null after
			// ReleaseNative.
			return m_pFoxBurner;
		}

		internal void SetLastError(int error)
		{
			// Lets other parts of this partial class report an error through GetLastError.
			m_nLastError = error;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe private bool DeinitBurningSDK()
		{
			if(!m_bInitialized){
				m_nLastError = 1;
				return false;
			}
			int err = Module1.DeinitBurningSDK(m_pFoxBurner); m_nLastError = err;
			if( err != 0 )
			{
				GC.KeepAlive(this);
				return false;
			}
			// The flag is cleared only on native success. After a failure every other method still
			// treats the burner as initialized.
			m_bInitialized = false;
			GC.KeepAlive(this);
			return true;
		}

		~Burner()
		{
			// Covers a Burner that was never disposed. It runs on the finalizer thread, so only
			// native release happens here.
			Dispose(false);
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing and finalizer paths do the same thing. Only native memory is released;
			// the managed option objects are left to the garbage collector. Calling this twice is
			// harmless because ReleaseNative nulls its fields.
			ReleaseNative();
		}

		/// <summary>
		/// Releases the native burner resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The native memory is already freed, so the finalizer would only repeat a no-op.
			GC.SuppressFinalize(this);
		}

		/// <summary>Occurs when a text event takes place.</summary>
		public event TextEventHandler TextEvent
		{
			// Synchronized locks on this instance, so concurrent add and remove calls are
			// serialised. The raise methods read the field without that lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine returns a new delegate, so a copy already taken by a raise
				// method keeps its old handler list.
				this.m_TextEvent = (TextEventHandler)Delegate.Combine(this.m_TextEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove returns null when the last handler goes, which the raise methods
				// test for.
				this.m_TextEvent = (TextEventHandler)Delegate.Remove(this.m_TextEvent, value);
			}
		}
		/// <summary>Occurs when a info text event takes place.</summary>
		public event InfoTextEventHandler InfoTextEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_InfoTextEvent = (InfoTextEventHandler)Delegate.Combine(this.m_InfoTextEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_InfoTextEvent = (InfoTextEventHandler)Delegate.Remove(this.m_InfoTextEvent, value);
			}
		}
		/// <summary>Occurs when a process event takes place.</summary>
		public event ProcessEventHandler ProcessEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_ProcessEvent = (ProcessEventHandler)Delegate.Combine(this.m_ProcessEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_ProcessEvent = (ProcessEventHandler)Delegate.Remove(this.m_ProcessEvent, value);
			}
		}
		/// <summary>Occurs when the erasing is done.</summary>
		public event EraseDoneEventHandler EraseDoneEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_EraseDoneEvent = (EraseDoneEventHandler)Delegate.Combine(this.m_EraseDoneEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_EraseDoneEvent = (EraseDoneEventHandler)Delegate.Remove(this.m_EraseDoneEvent, value);
			}
		}
		/// <summary>Occurs when the finalizing process is taking place.</summary>
		public event FinalizeEventHandler FinalizeEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_FinalizeEvent = (FinalizeEventHandler)Delegate.Combine(this.m_FinalizeEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_FinalizeEvent = (FinalizeEventHandler)Delegate.Remove(this.m_FinalizeEvent, value);
			}
		}
		/// <summary>Occurs when the burning is done.</summary>
		public event BurnDoneEventHandler BurnDoneEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_BurnDoneEvent = (BurnDoneEventHandler)Delegate.Combine(this.m_BurnDoneEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_BurnDoneEvent = (BurnDoneEventHandler)Delegate.Remove(this.m_BurnDoneEvent, value);
			}
		}
		/// <summary>Occurs when the job is done.</summary>
		public event JobDoneEventHandler JobDoneEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_JobDoneEvent = (JobDoneEventHandler)Delegate.Combine(this.m_JobDoneEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_JobDoneEvent = (JobDoneEventHandler)Delegate.Remove(this.m_JobDoneEvent, value);
			}
		}
		/// <summary>Occurs when a file is added while preparing.</summary>
		public event AddFileEventHandler AddFileEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_AddFileEvent = (AddFileEventHandler)Delegate.Combine(this.m_AddFileEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_AddFileEvent = (AddFileEventHandler)Delegate.Remove(this.m_AddFileEvent, value);
			}
		}
		/// <summary>Occurs when a directory is created while preparing.</summary>
		public event CreateDirEventHandler CreateDirEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_CreateDirEvent = (CreateDirEventHandler)Delegate.Combine(this.m_CreateDirEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_CreateDirEvent = (CreateDirEventHandler)Delegate.Remove(this.m_CreateDirEvent, value);
			}
		}
		/// <summary>Occurs when a file is removed while preparing.</summary>
		public event RemoveFileEventHandler RemoveFileEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_RemoveFileEvent = (RemoveFileEventHandler)Delegate.Combine(this.m_RemoveFileEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_RemoveFileEvent = (RemoveFileEventHandler)Delegate.Remove(this.m_RemoveFileEvent, value);
			}
		}
		/// <summary>Occurs when the audio decoder is doing something.</summary>
		public event AudioDecoderEventHandler AudioDecoderEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_AudioDecoderEvent = (AudioDecoderEventHandler)Delegate.Combine(this.m_AudioDecoderEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_AudioDecoderEvent = (AudioDecoderEventHandler)Delegate.Remove(this.m_AudioDecoderEvent, value);
			}
		}
		/// <summary>Occurs when the audio decoding is done.</summary>
		public event AudioDecodeDoneEventHandler AudioDecodeDoneEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_AudioDecodeDoneEvent = (AudioDecodeDoneEventHandler)Delegate.Combine(this.m_AudioDecodeDoneEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_AudioDecodeDoneEvent = (AudioDecodeDoneEventHandler)Delegate.Remove(this.m_AudioDecodeDoneEvent, value);
			}
		}
		/// <summary>Occurs to manage the video scanner process.</summary>
		public event VideoScannerEventHandler VideoScannerEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_VideoScannerEvent = (VideoScannerEventHandler)Delegate.Combine(this.m_VideoScannerEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_VideoScannerEvent = (VideoScannerEventHandler)Delegate.Remove(this.m_VideoScannerEvent, value);
			}
		}
		/// <summary>Occurs to tell when the video scanner is done.</summary>
		public event VideoScanDoneEventHandler VideoScanDoneEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_VideoScanDoneEvent = (VideoScanDoneEventHandler)Delegate.Combine(this.m_VideoScanDoneEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_VideoScanDoneEvent = (VideoScanDoneEventHandler)Delegate.Remove(this.m_VideoScanDoneEvent, value);
			}
		}
		/// <summary>Occurs when the verifier is being started.</summary>
		public event StartVerifyEventHandler StartVerifyEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_StartVerifyEvent = (StartVerifyEventHandler)Delegate.Combine(this.m_StartVerifyEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_StartVerifyEvent = (StartVerifyEventHandler)Delegate.Remove(this.m_StartVerifyEvent, value);
			}
		}
		/// <summary>Occurs to manage the verifying file process.</summary>
		public event VerifyFileEventHandler VerifyFileEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_VerifyFileEvent = (VerifyFileEventHandler)Delegate.Combine(this.m_VerifyFileEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_VerifyFileEvent = (VerifyFileEventHandler)Delegate.Remove(this.m_VerifyFileEvent, value);
			}
		}
		/// <summary>Occurs to manage the verifier sector process.</summary>
		public event VerifySectorEventHandler VerifySectorEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_VerifySectorEvent = (VerifySectorEventHandler)Delegate.Combine(this.m_VerifySectorEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_VerifySectorEvent = (VerifySectorEventHandler)Delegate.Remove(this.m_VerifySectorEvent, value);
			}
		}
		/// <summary>Occurs to manage the verify error event.</summary>
		public event VerifyErrorEventHandler VerifyErrorEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_VerifyErrorEvent = (VerifyErrorEventHandler)Delegate.Combine(this.m_VerifyErrorEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_VerifyErrorEvent = (VerifyErrorEventHandler)Delegate.Remove(this.m_VerifyErrorEvent, value);
			}
		}
		/// <summary>Occurs when the verification is done.</summary>
		public event VerifyDoneEventHandler VerifyDoneEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_VerifyDoneEvent = (VerifyDoneEventHandler)Delegate.Combine(this.m_VerifyDoneEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_VerifyDoneEvent = (VerifyDoneEventHandler)Delegate.Remove(this.m_VerifyDoneEvent, value);
			}
		}
		/// <summary>Occurs for burning a file.</summary>
		public event BurnFileEventHandler BurnFileEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_BurnFileEvent = (BurnFileEventHandler)Delegate.Combine(this.m_BurnFileEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_BurnFileEvent = (BurnFileEventHandler)Delegate.Remove(this.m_BurnFileEvent, value);
			}
		}
		/// <summary>Occurs when files are compared for their arrangement.</summary>
		public event CompareFilesForArrangementHandler CompareFilesForArrangementEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_CompareFilesForArrangementEvent = (CompareFilesForArrangementHandler)Delegate.Combine(this.m_CompareFilesForArrangementEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_CompareFilesForArrangementEvent = (CompareFilesForArrangementHandler)Delegate.Remove(this.m_CompareFilesForArrangementEvent, value);
			}
		}
	}
}
