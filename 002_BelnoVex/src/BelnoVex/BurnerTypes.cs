using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace BelnoVex
{
	/// <summary>
	/// Provides data for events dealing with Text generation.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to all text related events, providing
	/// the needed parameters to cover the text issues in your language.
	/// </remarks>
	public class TextEventArgs : EventArgs
	{
		/// <summary>
		/// Identifies the text that should be generated.
		/// </summary>
		public int m_nTextID;

		/// <summary>
		/// Contains the generated text on return from the event.
		/// </summary>
		public string m_strText;

		/// <summary>
		/// Contains the length of the generated text on return from the event.
		/// </summary>
		public unsafe int* m_pnLength;

		/// <summary>
		/// [Internal] Initializes the TextEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="nTextID">Identifies the text that needs to be generated.</param>
		/// <param name="strText">Contains the generated text.</param>
		/// <param name="pnLength">Contains the length of the generated text.</param>
		/// <exclude/>
		public unsafe TextEventArgs(int nTextID, string strText, int* pnLength)
		{
			m_nTextID = nTextID;
			m_strText = strText;
			m_pnLength = pnLength;
		}
	}

	/// <summary>
	/// Provides data for events dealing with information text generation.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to information text events, providing
	/// the needed parameters to cover generation of information text in your language.
	/// </remarks>
	public class InfoTextEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the information text.
		/// </summary>
		public string m_strInfoText;

		/// <summary>
		/// Determines the way the information text is shown. An InfoLevel can be
		/// one of InfoLevel.Notice, InfoLevel.Warning or InfoLevel.Error.
		/// </summary>
		public InfoLevel m_nLevel;

		/// <summary>
		/// [Internal] Initializes the InfoTextEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strInfoText">Contains the generated information text.</param>
		/// <param name="nLevel">Determines the way the information text is shown.</param>
		/// <exclude/>
		public InfoTextEventArgs(string strInfoText, InfoLevel nLevel)
		{
			m_strInfoText = strInfoText;
			m_nLevel = nLevel;
		}
	}

	/// <summary>
	/// Provides data for process events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to process events, providing
	/// status information relating to the process itself.
	/// </remarks>
	public class ProcessEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the progress percentage.
		/// </summary>
		public float m_fPercent;

		/// <summary>
		/// Contains the used variable amount in the device buffers.
		/// </summary>
		public float m_fDeviceBuffer;

		/// <summary>
		/// Contains the used variable amount of the cache.
		/// </summary>
		/// <remarks>
		/// Only supported by the Burning and Erasing process.
		/// </remarks>
		public float m_fCache;

		/// <summary>
		/// Contains the number of bytes already (re)written.
		/// </summary>
		public double m_dBytesWritten;

		/// <summary>
		/// Contains the total image size.
		/// </summary>
		public double m_dImageSize;

		/// <summary>
		/// [Internal] Initializes the ProcessEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="fPercent">Contains the progress percentage.</param>
		/// <param name="fDeviceBuffer">Contains the used variable amount in the device buffers.</param>
		/// <param name="fCache">Contains the used variable amount of the cache.</param>
		/// <param name="dBytesWritten">Contains the number of bytes (re)written so far.</param>
		/// <param name="dImageSize">Contains the total image size.</param>
		/// <exclude/>
		public ProcessEventArgs(float fPercent, float fDeviceBuffer, float fCache, double dBytesWritten, double dImageSize)
		{
			m_fPercent = fPercent;
			m_fDeviceBuffer = fDeviceBuffer;
			m_fCache = fCache;
			m_dBytesWritten = dBytesWritten;
			m_dImageSize = dImageSize;
		}
	}

	/// <summary>
	/// Provides data for erasing complete events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to erasing complete events, providing
	/// information relating to how erasing completed.
	/// </remarks>
	public class EraseDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Contains an error message, or empty if no message was shown to the user.
		/// </summary>
		public string m_strError;

		/// <summary>
		/// [Internal] Initializes the EraseDoneEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strError">Contains an error message, or empty if no message was shown to the user.</param>
		/// <exclude/>
		public EraseDoneEventArgs(string strError)
		{
			m_strError = strError;
		}
	}

	/// <summary>
	/// Provides data for burning complete events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to burning complete events, providing
	/// information relating to how burning completed.
	/// </remarks>
	public class BurnDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Contains an error message, or empty if no message was shown to the user.
		/// </summary>
		public string m_strError;

		/// <summary>
		/// [Internal] Initializes the BurnDoneEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strError">Contains an error message, or empty if no message was shown to the user.</param>
		/// <exclude/>
		public BurnDoneEventArgs(string strError)
		{
			m_strError = strError;
		}
	}

	/// <summary>
	/// Provides data for adding a file event.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to adding a file event, providing
	/// information relating to which file is added to the disk.
	/// </remarks>
	public class AddFileEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the fully qualified path of the file that was added.
		/// </summary>
		public string m_strFullPath;

		/// <summary>
		/// Contains the name of the file in the ISO9660 file system
		/// (with long filename support) .  If the file was added to a folder with a custom view,
		/// the joliet name of the file will contain the name that was used (the empty string
		/// if this value was not changed by you).
		/// </summary>
		public string m_strJolietName;

		/// <summary>
		/// Contains the name of the file in the ISO9660 file system
		/// (without long filename support). <BR/><BR/>If the file was added to a folder
		/// with a custom view, the iso name of the file will contain the name that
		/// was used (the empty string if this value was not changed by you).  The length
		/// of the iso name will not exceed 12 or 31 depending on the settings of the PrimaryISOTitleLength property.
		/// </summary>
		public string m_strISOName;

		/// <summary>
		/// Contains the name of the file in the UDF file system. If the file was added
		/// to a folder with a custom view, the udf name of the file will contain
		/// the name that was used (the empty string if this value was not changed by you).
		/// </summary>
		public string m_strUDFName;

		/// <summary>
		/// Contains the last modification date of the file in C time notation.
		/// </summary>
		public double m_dFileDateTime;

		/// <summary>
		/// Contains the size of the file in bytes.
		/// </summary>
		public double m_dFileSize;

		/// <summary>
		/// [Internal] Initializes the AddFileEventArgs object with the supplied variables.
		/// </summary>
		/// <exclude/>
		public AddFileEventArgs(string strFullPath, string strJolietName, string strISOName, string strUDFName, double dDateTime, double dFileSize)
		{
			m_strFullPath = strFullPath;
			m_strJolietName = strJolietName;
			m_strISOName = strISOName;
			m_strUDFName = strUDFName;
			m_dFileDateTime = dDateTime;
			m_dFileSize = dFileSize;
		}
	}

	/// <summary>
	/// Provides data for creating a directory event.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to creating a directory event, providing
	/// information relating to which directory is created on the disk.
	/// </remarks>
	public class CreateDirEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the fully qualified path of directory that was created.
		/// </summary>
		public string m_strFullPath;

		/// <summary>
		/// Contains the name of the directory in the ISO9660 file system
		/// (with long filename support) .  If the directory was added to a folder
		/// with a custom view, the joliet name of the directory will contain the
		/// name that was used (the empty string if this value was not changed by you).
		/// </summary>
		public string m_strJolietName;

		/// <summary>
		/// Contains the name of the directory in the ISO9660 file system
		/// (without long filename support). <BR/><BR/>If the directory was added
		/// to a folder with a custom view, the iso name of the directory 
		/// will contain the name that was used (the empty string if this value
		/// was not changed by you). The length
		/// of the iso name will not exceed 12 or 31 depending on the settings of the 
		/// PrimaryISOTitleLength property.
		/// </summary>
		public string m_strISOName;

		/// <summary>
		/// Contains the name of the directory in the UDF file system. If the directory
		/// was added to a folder with a custom view, the udf name of the directory
		/// will contain the name that was used (the empty string if this value was not changed by you).
		/// </summary>
		public string m_strUDFName;

		/// <summary>
		/// [Internal] Initializes the CreateDirEventArgs object with the supplied variables.
		/// </summary>
		/// <exclude/>
		public CreateDirEventArgs(string strFullPath, string strJolietName, string strISOName, string strUDFName)
		{
			m_strFullPath = strFullPath;
			m_strJolietName = strJolietName;
			m_strISOName = strISOName;
			m_strUDFName = strUDFName;
		}
	}

	/// <summary>
	/// Provides data for removing a file or directory event.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to removing a file or directory event, providing
	/// information relating to which file or directory is removed from the disk.
	/// </remarks>
	public class RemoveFileEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the fully qualified path of either the file or the directory that was removed from the disk.
		/// </summary>
		public string m_strFullPath;

		/// <summary>
		/// Contains the destination of the file that is removed.
		/// </summary>
		public string m_strDestinationPath;

		/// <summary>
		/// Contains the name of the file (including extension) that was removed.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// [Internal] Initializes the RemoveFileEventArgs object with the supplied variables.
		/// </summary>
		/// <exclude/>
		public RemoveFileEventArgs(string strFullPath, string strDestinationPath, string strFile)
		{
			m_strFullPath = strFullPath;
			m_strDestinationPath = strDestinationPath;
			m_strFileName = strFile;
		}
	}

	/// <summary>
	/// Provides data for audio decoding progress events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to audio decoding progress events, providing
	/// information about the decoding process itself.
	/// </remarks>
	public class AudioDecoderEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the name of the file that is being decoded.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// Contains the percentage of the disk that was already decoded.
		/// </summary>
		public float m_fPercent;

		/// <summary>
		/// Type of decoded audio file.
		/// </summary> 
		public int m_nAudioType;

		/// <summary>
		/// [Internal] Initializes the AudioDecoderEventArgs object with the supplied variables.
		/// </summary>
		/// <exclude/>
		public AudioDecoderEventArgs(float fPercent, string strFileName, int nType)
		{
			m_strFileName = strFileName;
			m_fPercent = fPercent;
			m_nAudioType = nType;
		}
	}

	/// <summary>
	/// Provides data for audio decoding complete events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to audio decoding complete events, providing
	/// information about the completion of the decoding process itself.
	/// </remarks>
	public class AudioDecodeDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the name of the file that was decoded.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// Contains an error message, or empty if an error didn't occur.
		/// </summary>
		public string m_strError;

		/// <summary>
		/// Contains an error code.
		/// </summary>
		/// <remarks>
		/// The following table describes contents of the ErrorCode argument and actions to be made:
		/// <list type="table">
		/// <listheader>
		/// <term>Code</term>
		/// <description>Action</description>
		/// </listheader>
		/// <item>
		/// <term>17133</term>
		/// <description>initialization error - contact technical support</description>
		/// </item>
		/// <item>
		/// <term>17134</term>
		/// <description>format of input file is wrong - please check file format</description>
		/// </item>
		/// <item>
		/// <term>17135</term>
		/// <description>length of input file is too short - please use longer input file</description>
		/// </item>
		/// <item>
		/// <term>17161</term>
		/// <description>initialization error - contact technical support</description>
		/// </item>
		/// <item>
		/// <term>17162</term>
		/// <description>format of input file is wrong - please check file format</description>
		/// </item>
		/// <item>
		/// <term>17163</term>
		/// <description>length of input file is too short - please use longer input file</description>
		/// </item>
		/// <item>
		/// <term>17200</term>
		/// <description>initialization error - contact technical support</description>
		/// </item>
		/// <item>
		/// <term>17201</term>
		/// <description>format of input file is wrong - please check file format</description>
		/// </item>
		/// <item>
		/// <term>17202</term>
		/// <description>length of input file is too short - please use longer input file</description>
		/// </item>
		/// <item>
		/// <term>17231</term>
		/// <description>initialization error - contact technical support</description>
		/// </item>
		/// <item>
		/// <term>17232</term>
		/// <description>format of input file is wrong - please check file format</description>
		/// </item>
		/// <item>
		/// <term>17233</term>
		/// <description>length of input file is too short - please use longer input file</description>
		/// </item>
		/// <item>
		/// <term>17245</term>
		/// <description>Scanning file failed, file can't be accessed. (Failure reading Target file!)</description>
		/// </item>
		/// <item>
		/// <term>17247</term>
		/// <description>The selected file was opened for writing by another program. (Failure opening Target file!)</description>
		/// </item>
		/// <item>
		/// <term>17249</term>
		/// <description>The selected file wasn't recognized as MP3, WAVE or MIDI audio file.
		/// (Failure opening Target - unknown or unsupported audio format!)
		/// </description>
		/// </item>
		/// </list>
		/// The Default action is to read TechnicalSupport.htm or contact your technical support.
		/// </remarks>
		public int m_nErrorCode;

		/// <summary>
		/// [Internal] Initializes the AudioDecodeDoneEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strFileName">Contains the name of the file that was decoded.</param>
		/// <param name="strError">Contains an error message, or empty if an error didn't occur.</param>
		/// <param name="nErrorCode">Contains an error code.</param>
		/// <exclude/>
		public AudioDecodeDoneEventArgs(string strFileName, string strError, int nErrorCode)
		{
			m_strFileName = strFileName;
			m_strError = strError;
			m_nErrorCode = nErrorCode;
		}
	}

	/// <summary>
	/// Provides data for video scanning progress events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to video scanning progress events, providing
	/// information about the video scanning process itself.
	/// </remarks>
	public class VideoScannerEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the name of the file that is being decoded.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// Contains the percentage of the disk that was already decoded.
		/// </summary>
		public float m_fPercent;

		/// <summary>
		/// [Internal] Initializes the VideoScannerEventArgs object with the supplied variables.
		/// </summary>
		/// <exclude/>
		public VideoScannerEventArgs(float fPercent, string strFileName)
		{
			m_fPercent = fPercent;
			m_strFileName = strFileName;
		}
	}

	/// <summary>
	/// Provides data for video scanning complete events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to video scanning complete events, providing
	/// information about the completion of the video scanning process itself.
	/// </remarks>
	public class VideoScanDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the name of the file that was decoded.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// Contains an error message, or empty if an error didn't occur.
		/// </summary>
		public string m_strError;

		/// <summary>
		/// Contains an error code.
		/// </summary>
		/// <remarks>
		/// The following table describes contents of the ErrorCode argument and actions to be made:
		/// <list type="table">
		/// <listheader>
		/// <term>Code</term>
		/// <description>Action</description>
		/// </listheader>
		/// <item>
		/// <term>256</term>
		/// <description>initialization error - contact technical support</description>
		/// </item>
		/// <item>
		/// <term>257</term>
		/// <description>format of input file is wrong - please check file format</description>
		/// </item>
		/// <item>
		/// <term>258</term>
		/// <description>length of input file is too short - please use longer input file</description>
		/// </item>
		/// <item>
		/// <term>259</term>
		/// <description>File not found.</description>
		/// </item>
		/// <item>
		/// <term>250</term>
		/// <description>Internal error 1</description>
		/// </item>
		/// <item>
		/// <term>252</term>
		/// <description>Internal error 2</description>
		/// </item>
		/// <item>
		/// <term>253</term>
		/// <description>The file is in NT native format, not supported sequence header</description>
		/// </item>
		/// <item>
		/// <term>265</term>
		/// <description>Unrecognized video file or unsupported video file</description>
		/// </item>
		/// <item>
		/// <term>266</term>
		/// <description>The selected file was opened for writing by another program.</description>
		/// </item>
		/// <item>
		/// <term>17246</term>
		/// <description>Error reading file. Scanning failed</description>
		/// </item>
		/// <item>
		/// <term>17248</term>
		/// <description>Missing or invalid filename</description>
		/// </item>
		/// <item>
		/// <term>17249</term>
		/// <description>The selected file wasn't recognized as MP3, WAVE or MIDI audio file.
		/// (Failure opening Target - unknown or unsupported audio format!)
		/// </description>
		/// </item>
		/// </list>
		/// The Default action is to read TechnicalSupport.htm or contact your technical support.
		/// </remarks>
		public int m_nErrorCode;

		/// <summary>
		/// Contains Width
		/// </summary>
		public int m_nWidth;

		/// <summary>
		/// Contains Height
		/// </summary>
		public int m_nHeight;

		/// <summary>
		/// Contains Bitrate in bps
		/// </summary>
		public int m_nBitRate;

		/// <summary>
		/// Contains FPS
		/// </summary>
		public double m_nFPS;

		/// <summary>
		/// Contains AspectRatio
		/// </summary>
		public AspectRatio m_nAspectRatio;

		/// <summary>
		/// Contains Play time (in seconds)
		/// </summary>
		public int m_nPlayTime;

		/// <summary>
		/// [Internal] Initializes the VideoScanDoneEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strFileName">Name of scanned file</param>
		/// <param name="strError">Contains an error message, or empty if an error didn't occur.</param>
		/// <param name="nErrorCode">Contains an error code.</param>
		/// <param name="nWidth">Contains width in pixels.</param>
		/// <param name="nHeight">Contains height in pixels.</param>
		/// <param name="nBitRate">Contains bitrate in bps.</param>
		/// <param name="nFPS">Contains Frames Per Second.</param>
		/// <param name="nAspectRatio">Contains aspect ratio.</param>
		/// <param name="nPlaytime">Contains play time in secs.</param>
		/// <exclude/>
		public VideoScanDoneEventArgs(string strFileName, string strError, int nErrorCode, int nWidth, int nHeight, int nBitRate, double nFPS, AspectRatio nAspectRatio, int nPlaytime)
		{
			m_strFileName = strFileName;
			m_strError = strError;
			m_nErrorCode = nErrorCode;
			m_nWidth = nWidth;
			m_nHeight = nHeight;
			m_nBitRate = nBitRate;
			m_nFPS = nFPS;
			m_nAspectRatio = nAspectRatio;
			m_nPlayTime = nPlaytime;
		}
	}

	/// <summary>
	/// Provides data for sector verification events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to sector verification events, providing
	/// needed information about the sector that is verified.
	/// </remarks>
	public class VerifySectorEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the sector that is verified next.
		/// </summary>
		public double nSector;

		/// <summary>
		/// Contains the total number of sectors to verify.
		/// </summary>
		public double tSector;

		/// <summary>
		/// Indicates whether the sector has been read successfully.
		/// </summary>
		public bool nSuccess;

		/// <summary>
		/// [Internal] Initializes the VerifySectorEventArgs object with the supplied variables.
		/// </summary>
		/// <exclude/>
		public VerifySectorEventArgs(double nSector, double tSector, [MarshalAs(UnmanagedType.U1)] bool nSuccess)
		{
			this.nSector = nSector;
			this.tSector = tSector;
			this.nSuccess = nSuccess;
		}
	}

	/// <summary>
	/// Provides data for file verification events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to sector verification events, providing
	/// needed information about the file that is being verified.
	/// </remarks>
	public class VerifyFileEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the full name of the file that is verified.
		/// </summary>
		/// <remarks>
		/// This is the fully qualified ISO9660 filename (regardless of the opts.Joliet setting).
		/// </remarks>
		public string m_strFileName;

		/// <summary>
		/// [Internal] Initializes the VerifyFileEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strFileName">Fully qualified filename of the next file to verify.</param>
		/// <exclude/>
		public VerifyFileEventArgs(string strFileName)
		{
			m_strFileName = strFileName;
		}
	}

	/// <summary>
	/// Provides data for data verification errors events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to data verification errors events, providing
	/// needed information about the data verification error.
	/// </remarks>
	public class VerifyErrorEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the full name of the file that could not be verified.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// Contains an error message, or empty if an error didn't occur.
		/// </summary>
		public string m_strError;

		/// <summary>
		/// [Internal] Initializes the VerifyErrorEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strFileName">Full name of file that could not be verified.</param>
		/// <param name="strError">Contains an error message, or empty if an error didn't occur.</param>
		/// <exclude/>
		public VerifyErrorEventArgs(string strFileName, string strError)
		{
			m_strFileName = strFileName;
			m_strError = strError;
		}
	}

	/// <summary>
	/// Provides data for verification complete events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to verification complete events, providing
	/// information on disk verification completion.
	/// </remarks>
	public class VerifyDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the number of verification errors.
		/// </summary>
		/// <remarks>
		/// Please be aware that the specified amount of verification errors is based on the file layout and might be
		/// different than the amount of errors on sector level when authoring is in IncrementalStreamingRW mode (with more errors than reported in worst case).
		/// </remarks>
		public int m_nNumErrors;

		/// <summary>
		/// [Internal] Initializes the VerifyDoneEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="nNumErrors">Number of verification errors.</param>
		/// <exclude/>
		public VerifyDoneEventArgs(int nNumErrors)
		{
			m_nNumErrors = nNumErrors;
		}
	}

	/// <summary>
	/// Provides data for burn file events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to burn file events, providing
	/// information about which file is being burned.
	/// </remarks>
	public class BurnFileEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the fully qualified filename of the file that was just burned.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// [Internal] Initializes the BurnFileEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="strFileName">Full name of file that has been burned.</param>
		/// <exclude/>  
		public BurnFileEventArgs(string strFileName)
		{
			m_strFileName = strFileName;
		}
	}

	/// <summary>
	/// Provides data for compare file for arrangement events.
	/// </summary>
	/// <remarks>
	/// Instances of this class are provided to compare files for arrangement events, providing
	/// information about two files involved in comparison.
	/// </remarks>
	public class CompareFilesForArrangementEventArgs : EventArgs
	{
		/// <summary>
		/// Contains the first file entry.
		/// </summary>
		public FileEntry m_file1;

		/// <summary>
		/// Contains the second file entry.
		/// </summary>
		public FileEntry m_file2;

		/// <summary>
		/// [Internal] Initializes the CompareFilesForArrangementEventArgs object with the supplied variables.
		/// </summary>
		/// <param name="file1">Contains the first file entry.</param>
		/// <param name="file2">Contains the second file entry.</param>
		public CompareFilesForArrangementEventArgs(FileEntry file1, FileEntry file2)
		{
			m_file1 = file1;
			m_file2 = file2;
		}
	}

	/// <summary>
	/// General options
	/// </summary>
	/// <remarks>
	/// This object exposes general options that can be used in all file system formats.
	/// </remarks>
	public class GeneralOptions
	{
		internal Burner m_pBurner;

		internal GeneralOptions(Burner pBurner)
		{
			m_pBurner = pBurner;
		}
	}

	/// <summary>
	/// ISO9660 options
	/// </summary>
	/// <remarks>
	/// This object exposes functionality specific to ISO9660 file systems.
	/// ISO9660 is file systems is a read-only file system interchange format used by most operating
	/// systems around the world. Please note that the ISO9660 file system does not support any disk
	/// modification except for adding files.
	/// </remarks>
	public class ISOExOptions
	{
		internal Burner m_pBurner;

		internal ISOExOptions(Burner pBurner)
		{
			m_pBurner = pBurner;
		}
	}

	/// <summary>
	/// BOOT options
	/// </summary>
	/// <remarks>
	/// This object provides options used in BOOT images. The BOOT image mode can be used
	/// to create bootable discs, or simply to add boot files in other
	/// file systems (UDF and ISO).
	/// </remarks>
	public class BootOptions
	{
		internal Burner m_pBurner;

		internal BootOptions(Burner pBurner)
		{
			m_pBurner = pBurner;
		}
	}

	/// <summary>
	/// UDF options
	/// </summary>
	/// <remarks>
	/// This object exposes functionality specific to UDF file systems.
	/// UDF is a read/write file system.
	/// </remarks>
	public class UDFOptions
	{
		internal Burner m_pBurner;

		internal UDFOptions(Burner pBurner)
		{
			m_pBurner = pBurner;
		}
	}

	/// <summary>
	/// DVD-Video options
	/// </summary>
	/// <remarks>
	/// This object exposes functionality specific to DVD-Video images.
	/// This file system is a read/write file system.
	/// </remarks>
	public class DVDVideoOptions
	{
		internal Burner m_pBurner;

		internal DVDVideoOptions(Burner pBurner)
		{
			m_pBurner = pBurner;
		}
	}

	/// <summary>
	/// Compression and Encryption options
	/// </summary>
	/// <remarks>
	/// Currently not supported.
	/// </remarks>
	public class CompressEncryptOptions
	{
		internal Burner m_pBurner;

		public string Password
		{
			get
			{
				// Always returns the empty string; no password is ever stored.
				return "";
			}
		}

		internal CompressEncryptOptions(Burner pBurner)
		{
			m_pBurner = pBurner;
		}
	}

	/// <summary>
	/// The FileDate object is used to set the file/directory
	/// date attributes.
	/// </summary>
	public class FileDateTime
	{
		public FileDateTime(DateTime dateTime)
		{
			// Stores the year as an offset from 1900 in a signed byte, so 2001 becomes 101; a year
			// after 2027 gives more than 127 and wraps around, and ToDateTime reads it back unsigned.
			Year = (sbyte)(dateTime.Year - 1900);
			// Month, day, hour, minute and second always fit in a signed byte, so these casts
			// never lose information.
			Month = (sbyte)dateTime.Month;
			Day = (sbyte)dateTime.Day;
			Hour = (sbyte)dateTime.Hour;
			Minute = (sbyte)dateTime.Minute;
			Second = (sbyte)dateTime.Second;
		}

		public FileDateTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
		{
			// Here the year is stored as given, with no 1900 subtracted, so the caller must
			// already pass years since 1900, for example 101 for 2001, unlike the DateTime
			// constructor above.
			Year = (sbyte)nYear;
			Month = (sbyte)nMonth;
			Day = (sbyte)nDay;
			Hour = (sbyte)nHour;
			Minute = (sbyte)nMinute;
			Second = (sbyte)nSecond;
		}

		/// <summary>
		/// The year that will be shown in the ISO image.
		/// </summary>
		/// <remarks>
		/// This value is specified as the number of years since 1900.
		/// For example, to set the year to the year 2001, enter 101 (= 2001 - 1900).
		/// </remarks>
		public sbyte Year = 1;

		/// <summary>
		/// The month that will be shown in the image.
		/// </summary>
		/// <remarks>
		/// This value is specified as the number of the month of the year,
		/// so 1 indicates January and 12 indicates December.
		/// </remarks>
		public sbyte Month = 1;
		
		/// <summary>
		/// The day of the month (1-31) that will be shown in the image.
		/// </summary>
		public sbyte Day = 1;
		
		/// <summary>
		/// The hour of the day when the file was last changed (in 24-hour notation).
		/// </summary>
		public sbyte Hour = 1;
		
		/// <summary>
		/// The minute,when the file was last changed (0-59)
		/// </summary>
		public sbyte Minute = 1;
		
		/// <summary>
		/// The second when the file was last changed (0-59)
		/// </summary>
		public sbyte Second = 1;

		/// <summary>
		/// Leaves every field at its default of 1, which is a valid date, so ToDateTime does not
		/// throw on a default-constructed object.
		/// </summary>
		public FileDateTime()
		{}

		public DateTime ToDateTime()
		{
			// Adds 1900 back, so Year 101 gives 2001. With the field defaults (year 1, month 1,
			// day 1, 01:01:01) this gives 1 January 1901, 01:01:01; an invalid day such as 31 in
			// April throws ArgumentOutOfRangeException. Year is read unsigned, so -126 gives 2030.
			return new DateTime((byte)Year + 1900, Month, Day, Hour, Minute, Second);
		}
	}

	/// <summary>
	/// The class that holds information about a single track to be opened in raw mode.
	/// </summary>
	/// <remarks>
	/// In raw mode the device assumes what type of data you are burning. With this object you can
	/// define what types of information should be written at the sector level.
	/// </remarks>
	public class RawTrack
	{
		/// <summary>
		/// The track number.
		/// </summary>
		public int Number;

		/// <summary>
		/// The track index.
		/// </summary>
		public int Index;

		/// <summary>
		/// The requested track format.
		/// </summary>
		/// <remarks>
		/// When creating a new CD use from one of the following values. The default is
		/// to use RawTrackFormat.Mode1.<br/>
		/// RawTrackFormat.Audio - audio format<br/>
		/// RawTrackFormat.Mode1 - general purpose data format (mode 1 format)<br/>
		/// RawTrackFormat.XA1 - extended mode 1 format (also known as XA form 1).<br/>
		/// </remarks>
		public RawTrackFormat Format;

		/// <summary>
		/// For custom formats, this mask indicates the types of data that will be written.
		/// </summary>
		/// <remarks>
		/// Other bits in the enumeration are prohibited, but may not cause an error message.
		/// The default is to write data blocks (RawDataType.Data).
		/// </remarks>
		public RawDataType DataTypeMask;

		/// <summary>
		/// When continuing a session (multi-session disc), this mask is used to indicate
		/// disc information that has to be kept from the previous session.
		/// </summary>
		/// <remarks>
		/// Standard settings are RawDataType.Header for CD-ROM XA mode 1 (form 1) discs
		/// and RawDataType.Header plus RawDataType.SubHeader		 for CD-ROM XA mode 2 (form 2) discs.
		/// </remarks>
		public RawDataType IgnoreDataMask;

		/// <summary>
		/// When appending data to an existing track, this is the starting address (relative to the start of
		/// the track) where data will be written (measured in sectors).
		/// </summary>
		public int StartAddress;

		/// <summary>
		/// When appending data to an existing track, this is the length required in bytes.
		/// </summary>
		public int Length;

		/// <summary>
		/// The offset into the image where the data must be read from in order to write
		/// the appended data.
		/// </summary>
		public long Offset;

		public RawTrack()
		{
			// Defaults describe a plain Mode1 data track: track 1, index 1, writing data blocks
			// only, keeping nothing from a previous session, and appending at offset zero with
			// zero length.
			Number = 1;
			Index = 1;
			Format = RawTrackFormat.Mode1;
			DataTypeMask = RawDataType.Data;
			IgnoreDataMask = RawDataType.No;
			StartAddress = 0;
			Length = 0;
			Offset = 0;
		}
	}

	/// <summary>
	/// The FileEntry object is used to pass extra information to the process when you want to
	/// add a file that already resides on the hard disk, i.e. supplying more than just a file path.
	/// </summary>
	public class FileEntry
	{
		/// <summary>
		/// The name of the file that should be shown in the protocol. If empty,
		/// the name of the file will be determined automatically from the path.
		/// </summary>
		public string Name;
		
		/// <summary>
		/// The absolute path of this file on the hard disk.
		/// </summary>
		public string Path;
		
		/// <summary>
		/// (Internal use) The original path of the file provided by the macro.
		/// </summary>
		public string Origin;
		
		/// <summary>
		/// (Internal use) The address of the file inside the CD, will be resolved during
		/// the process.
		/// </summary>
		public int Address;
		
		/// <summary>
		/// (Internal use) The size of the file in bytes, will be resolved during the process.
		/// </summary>
		public long Size;
		
		/// <summary>
		/// The modification date of the file in timestamp notation.
		/// </summary>
		public FileDateTime DateTime;
		
		/// <summary>
		/// The attributes of the file.
		/// </summary>
		/// <remarks>
		/// In older disc formats attributes are not supported.
		/// </remarks>
		public FileAttributes Attributes;
		
		/// <summary>
		/// The creation time of the file. Supported only by VIDEO DVD images. 
		/// </summary>
		public FileDateTime CreationTime;
		
		/// <summary>
		/// The access time of the file. Supported only by VIDEO DVD images. 
		/// </summary>
		public FileDateTime AccessTime;
		
		/// <summary>
		/// A pointer-sized parameter free to interpret; it will be sent to the process associated events.
		/// </summary>
		public unsafe void* UserParam;

		public FileEntry()
		{
			// All three date objects are created up front, so callers can set their fields
			// directly without null checks.
			DateTime = new FileDateTime();
			CreationTime = new FileDateTime();
			AccessTime = new FileDateTime();
		}
	}

	/// <summary>
	/// Getting extended device information
	/// </summary>
	/// <remarks>
	/// Extended information provided by the device.
	/// </remarks>
	public class ExtendedDeviceInformation
	{
		public string Name; // Device name
		public string Revision; // Device revision
		public int RegionCode; // Device region code
		public int RegionCodeChangesLeft; // The number of changes left
		public string LoaderType; // Loader type
		public string ConnectionInterface; // Interface of the loader
		public string PhysicalInterface; // Physical interface
		public int NumberOfVolumeLevels; // The number of volume levels
		public int BufferSize; // Buffer size
		public string SerialNumber; // Serial number
		public int ReadRetryCount; // Number of Read Retry
		public int RegionCodeVendorResetsLeft; // Region code vendor resets left
		public DateTime FirmwareCreationDate; // Firmware creation date
	}

	/// <summary>
	/// The DeviceInformation object is filled with information on the device 
	/// when the Refresh method is called.
	/// </summary>
	/// <remarks>
	/// Caution!!! This operation is time consuming.
	/// </remarks>
	public class DeviceInformation
	{
		public string VendorID;
		public string ProductID; // (e.g. CD-RW)
		public string ProductRevision;
	}

	/// <summary>
	/// The SessionInfo structure returns session information for the inserted 
	/// medium when the Refresh method is called.
	/// </summary>
	/// <remarks>
	/// Caution!!! This operation is time consuming.
	/// </remarks>
	public class SessionInfo
	{
		public bool LastSession; // True if this session is the last session, false otherwise.
		public int Size;
		public int StartLBA;
		public int FirstTrack;
		public int LastTrack;
	}

	/// <summary>
	/// The TrackInfo object is filled when Refresh is called with
	/// information about the track is available at that time.
	/// </summary>
	/// <remarks>
	/// Caution!!! This operation is time consuming.
	/// </remarks>
	public class TrackInfo
	{
		public int TrackNumber;
		public int SessionNumber;
		public int StartLBA;
		public int Size;
		public TrackFormat Format;
		public FileSystems FileSystem;
	}

	/// <summary>
	/// Getting information about medium.
	/// </summary>
	/// <remarks>
	/// This information is provided by the device.
	/// </remarks>
	public class MediumInfo
	{
		/// <summary>
		/// The number of the first (and probably only) session.
		/// </summary>
		public int FirstSession;

		/// <summary>
		/// The amount of free space left on the medium.
		/// </summary>
		public double FreeSize;

		/// <summary>
		/// The status of the last session.
		/// </summary>
		public SessionStatus LastSesionStatus;

		/// <summary>
		/// The number of the last session.
		/// </summary>
		public int LastSession;

		/// <summary>
		/// The first recorded track on the medium (usually 1).
		/// </summary>
		public int FirstTrack;

		/// <summary>
		/// The number of the last recorded track on th medium.
		/// </summary>
		public int LastTrack;

		/// <summary>
		/// The total size of the medium.
		/// </summary>
		public double Size;

		/// <summary>
		/// The status of the medium.
		/// </summary>
		public MediumStatus Status;

		/// <summary>
		/// Description of the type of medium.
		/// </summary>
		public string Type;

		/// <summary>
		/// The type of medium.
		/// </summary>
		public MediumType TypeCode;

		/// <summary>
		///  The amount of used space on the medium.
		/// </summary>
		public double UsedSize;

		/// <summary>
		/// The extended medium type
		/// </summary>
		public ExtendedMediumType ExtendedType;

		/// <summary>
		/// (A)UPC/EAN number (externally recorded).
		/// </summary>
		public string UPCEANCode;

		/// <summary>
		/// Vendor ID (for DVD media)
		/// </summary>
		public string VendorID;

		/// <summary>
		/// Max write speed
		/// </summary>
		public float MaxWriteSpeed;
	}

	/// <summary>
	/// This object holds the speed of a device in X-factor and in kilobytes per second.
	/// </summary>
	public class Speed
	{
		/// <summary>
		/// The X-speed of the device.
		/// </summary>
		public float SpeedInX;

		/// <summary>
		/// The speed of the device in kilobytes per second.
		/// </summary>
		public int SpeedInKBPerSec;
	}

	/// <summary>
	/// This object encapsulates error correction parameters that can be used when
	/// reading data.
	/// </summary>
	public class ReadErrorCorrectionParams
	{
		/// <summary>
		/// Indicates that device firmware error correction should be used.
		/// </summary>
		/// <remarks>
		/// Note, that device firmware error correction is not available on all devices
		/// </remarks>
		public bool ErrorCorrection;

		/// <summary>
		/// Indicates that bad sectors should be replaced with blank data.
		/// </summary>
		public bool BlankBadSectors;

		/// <summary>
		/// The maximum number of times to retry reading of a bad sector in hardware
		/// when device firmware error correction is not available.
		/// </summary>
		public int HardwareRetryCount;

		/// <summary>
		/// The maximum number of times to retry reading of a bad sector in by the SDK.
		/// </summary>
		public int SoftwareRetryCount;
	}

	/// <summary>
	/// Encapsulates parameters for image reading.
	/// </summary>
	public class CreateImageParams
	{
		/// <summary>
		/// The image file to read to.
		/// </summary>
		public string ImagePath;

		/// <summary>
		/// The name of a file to create with bad sectors mapped to the created image.
		/// This file is only created when at least one bad sector is read from disc.
		/// </summary>
		public string BadSectorsFilePath;

		/// <summary>
		/// Type of image to create.
		/// </summary>
		public ImageFormat ImageType;

		/// <summary>
		/// The number of sectors to verify with each buffer pass done by the firmware.
		/// </summary>
		public int VerifyBufferSectors;

		/// <summary>
		/// Not used
		/// </summary>
		public bool FullCapacity;

		/// <summary>
		/// Object with error correction specifications.
		/// </summary>
		public ReadErrorCorrectionParams ErrorParams;
	}

	/// <summary>
	/// Encapsulates parameters for audio grabbing.
	/// </summary>
	public class AudioGrabbingParams
	{
		/// <summary>
		/// Target bitrate for constant bitrate and variable bitrate.
		/// </summary>
		public uint Bitrate;

		/// <summary>
		/// Minimal resulting bitrate when using variable bitrate. Must be at least 32 kbps
		/// less than Bitrate.
		/// </summary>
		public uint MinBitrate;

		/// <summary>
		/// Maximal resulting bitrate when using variable bitrate. Must be at least 32 kbps
		/// greater than Bitrate.
		/// </summary>
		public uint MaxBitrate;

		/// <summary>
		/// Resulting audio file quality, in range 1-9. 1 is the highest quality, and 9 is
		/// the lowest one.
		/// </summary>
		public uint Quality;

		/// <summary>
		/// Used to set constant bitrate or variable bitrate to the output file.
		/// </summary>
		public BitrateType BitrateType;

		/// <summary>
		/// Type of encoder to use when grabbing audio.
		/// </summary>
		public AudioFormat EncoderType;

		/// <summary>
		/// Used to set the tag choice for the grabbed audio files.
		/// </summary>
		public TagChoiceType TagChoice;

		/// <summary>
		/// Used to set the network tags for the CDDB/ FreeDB network look-up.
		/// </summary>
		public NetworkTags NetworkTags;
	}

	/// <summary>
	/// Disk Copy options
	/// </summary>
	public class DiskCopyOptions
	{
		/// <summary>
		/// Write method used. Currently only DiskAtOnce is supported.
		/// </summary>
		public WriteMethod WriteMethod;

		/// <summary>
		/// The track mode to be used as the output device expects to write the data. Normally PureDataExceptEccEdc should
		/// be used.
		/// </summary>
		public ReadMode ReadMode;

		/// <summary>
		/// Sets verification after burning on or off.
		/// </summary>
		public bool VerifyAfterBurn;

		/// <summary>
		/// Object that defines the error correction behaviour.
		/// </summary>
		public ReadErrorCorrectionParams ErrorParams;

		/// <summary>
		/// Determines whether the disk will be ejected when the image has been copied successfully to
		/// the output device. This is not used when writing to a file, or on TSR devices when writing
		/// direct-write media.
		/// </summary>
		public bool EjectAfterBurn;

		/// <summary>
		/// This value indicates the amount of sectors that will be read back before the process will
		/// continue writing.
		/// </summary>
		/// <remarks>
		/// Default: 128 (this mode uses 2352 bytes per sector to check mode 1 as well as mode 2 disk types)
		/// </remarks>
		public int VerifyBufferSectors;

		/// <summary>
		/// Not used
		/// </summary>
		public bool FullCapacity;
	}

	/// <summary>
	/// Burn ISO parameters
	/// </summary>
	public class BurnIsoOptions
	{
		/// <summary>
		/// Write method used. Currently only DiskAtOnce is supported.
		/// </summary>
		public WriteMethod WriteMethod;

		/// <summary>
		/// Sets the disc at once and session at once flags as usual.
		/// </summary>
		public bool FinalizeDisk;

		/// <summary>
		/// Sets the test burn flag. The drive will perform all burn segments but will not start the laser.
		/// </summary>
		public bool TestBurn;

		/// <summary>
		/// Sets the Perform OPC option. If true, drive performs an OPC before burning disc.
		/// </summary>
		public bool PerformOPC;

		/// <summary>
		/// Burn cache size in MB
		/// </summary>
		public int CacheSize;

		/// <summary>
		/// Sets whether buffer underrun protection is used.
		/// </summary>
		/// <remarks>
		/// This is only a setting.
		/// Actual underrun protection becomes active once a write session is started.
		/// </remarks>
		public bool UnderrunProtection;

		/// <summary>
		/// Determines whether the disk will be ejected when the image has been successfully copied to
		/// the output device.
		/// </summary>
		public bool EjectAfterBurn;

		/// <summary>
		/// Sets whether to automatically erase the disk.
		/// </summary>
		public bool AutoErase;
	}

	/// <summary>
	/// The volume information of a UDF image after opening an existing image.
	/// </summary>
	public class UDFVolumeInfo
	{
		public string VolumeLabel;
		public string Preparer;
		public UDFVersion Version;
		public UDFPartitionType PartitionType;

		public int MVDSAddress;
		public int RVDSAddress;
		public int RootAddress;
		public int RootFEAddress;
		public int PartitionAddress;
		public int PartitionLength;

		public int LVDAddress;
		public int PVDAddress;
		public int FSDAddress;
		public int VATAddress;
		public int MetadataAddress;
		public int SparingAddress;

		public int FileCount;
		public int DirCount;
	}

	/// <summary>
	/// The volume information of an ISO image after opening an existing image.
	/// </summary>
	public class ISOVolumeInfo
	{
		public string VolumeLabel;
		public int VolumeDescriptorAddress;
		public int VolumeSize;
		public int RootAddress;
		public int PathTableAddress;
		public int PathTableSize;

		public string AbstractFileIdentifier;
		public string ApplicationIdentifier;
		public string BiblioIdentifier;
		public string CopyrightFileIdentifier;
		public string DataPreparerIdentifier;
		public string PublisherIdentifier;
		public string SetIdentifier;
		public string SystemIdentifier;
	}

	public class BootVolumeInfo
	{
		/// The address of the Volume Descriptor sector.
		public int VolumeDescriptorAddress;

		/// A string that identifies who is the author of the selection criteria.
		public string DeveloperID;

		/// Boot indicator values, as defined by IBM Microcode Specification, Version 1.2, August 1994.
		public bool BootIndicator;

		/// The load segment of the boot image, as defined in the boot catalog.
		public int LoadSegment;

		/// This identifies the platform associated with the selection criteria.
		public int PlatformID;

		/// The emulation type as per El Torito spec.
		public int Emulation;

		/// This is the number of virtual (512-byte) sectors which are stored by the BIOS during
		/// the initial boot.
		public int SectorCount;
	}

	/// <summary>
	/// The AudioFileProperty object structure holds all the properties of an audio data file
	/// that is to be added to an image file.
	/// This object can be used when you add an audio data file as an audio track,
	/// (e.g. when using PlayAudioDataFileAsTrack method).
	/// </summary>
	public class AudioFileProperty
	{
		public string SourceFilePath;
		public string Title;
		public string Performer;
		public string SongWriter;
		public string Composer;
		public string Arranger;
		public string Message;
		public string McnIsrc;
		public int Pause;
		public bool PauseInFrames;
		public int[] Indexes;
		public int IndexesLength;
	}

	/// <summary>
	/// The disc directory object
	/// </summary>
	/// <remarks>
	/// This object provides the functionality of a symmetric disc directory path. Available
	/// after device is selected through SetDevice method.
	/// </remarks>
	public class DiskDirectory : IDisposable
	{
		private void Destroy()
		{
			ReleaseNative();
		}

		/// <summary>
		/// Frees the native directory entry once and then clears the handle, so a second Dispose
		/// call does nothing.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if (m_hDirectory != IntPtr.Zero)
			{
				// Release goes through the owning Burner, so that Burner must still be usable when
				// the directory is disposed.
				Module1.ReleaseEntryData(m_pBurner.GetFoxBurner(), m_hDirectory.ToPointer());
				m_hDirectory = IntPtr.Zero;
			}
			// Keeps this wrapper reachable until the native release call has returned, so it
			// cannot be collected while its handle is still in use.
			GC.KeepAlive(this);
		}

		internal DiskDirectory(Burner pBurner, IntPtr hDir)
		{
			m_hDirectory = hDir;
			m_pBurner = pBurner;
		}

		internal IntPtr m_hDirectory;
		internal Burner m_pBurner;

		#region IDisposable Pattern Members

		/// <summary>
		/// The bDisposing flag is ignored; the native handle is released on either path.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// The Extended device capabilities
	/// </summary>
	/// <remarks>
	/// This object provides the functionality of device capabilities. Available
	/// after device is selected through SetDevice method.
	/// </remarks>
	public class ExtendedDeviceCapabilities : IDisposable
	{
		private void Destroy()
		{
			ReleaseNative();
		}

		/// <summary>
		/// Copies the handle into a local, releases it through the Burner, then zeroes the field; a
		/// handle of 0 means there is nothing to release.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			int nHandle = m_nHandle;
			if (nHandle != 0)
			{
				Module1.ReleaseExtendedDeviceCapabilities(m_pBurner.GetFoxBurner(), nHandle);
				m_nHandle = 0;
			}
			GC.KeepAlive(this);
		}

		internal ExtendedDeviceCapabilities(Burner pBurner, int nHandle)
		{
			m_nHandle = nHandle;
			m_pBurner = pBurner;
		}

		internal int m_nHandle;
		internal Burner m_pBurner;

		#region IDisposable Pattern Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// Extent object
	/// </summary>
	/// <remarks>
	/// Used to hold information about file extent.
	/// </remarks>
	public class Extent
	{
		public int Location;
		public int Length;

		public Extent(int location, int length)
		{
			Location = location;
			Length = length;
		}
	}

	/// <summary>
	/// File Allocation Table
	/// </summary>
	/// <remarks>
	/// Provides information from FAT. Use DiskSession.GetFileAllocationTable("filePath")
	/// method to return object of this type.
	/// </remarks>
	public class FileAllocationTable
	{
		/// <summary>
		/// Since streaming files of different lengths can start mid sector, this value indicates
		/// the file's offset from the start of its first extent.
		/// </summary>
		public short EmbeddedFileOffset;
		/// <summary>
		/// Each extent is a location and a length; EmbeddedFileOffset is measured from the start of
		/// the first extent in this array.
		/// </summary>
		public Extent[] Extents;
	}

	/// <summary>
	/// The disc session object
	/// </summary>
	/// <remarks>
	/// This object provides the functionality of a disc session path. Available
	/// after device is selected through SetDevice method.
	/// </remarks>
	public class DiskSession : IDisposable
	{
		private void Destroy()
		{
			ReleaseNative();
		}

		/// <summary>
		/// Frees the session buffer only when the handle is non-zero and then clears it, so
		/// repeated Dispose calls are harmless.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if (m_hSession != IntPtr.Zero)
			{
				Module1.CloseDiskSession(m_pBurner.GetFoxBurner(), m_hSession.ToPointer());
				m_hSession = IntPtr.Zero;
			}
			GC.KeepAlive(this);
		}

		internal DiskSession(Burner pBurner, IntPtr hSession)
		{
			m_pBurner = pBurner;
			m_hSession = hSession;
		}

		internal Burner m_pBurner;
		internal IntPtr m_hSession;

		#region IDisposable Pattern Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// CD-Text object
	/// </summary>
	/// <remarks>
	/// CD-Text encoding.
	/// </remarks>
	public class CDText : IDisposable
	{
		private void Destroy()
		{
			ReleaseNative();
		}

		/// <summary>
		/// A handle value of 0 marks the object as already released; any non-zero handle is passed
		/// to the Burner exactly once.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			int nHandle = m_hHandle;
			if (nHandle != 0)
			{
				Module1.ReleaseCDText(m_pBurner.GetFoxBurner(), nHandle);
				m_hHandle = 0;
			}
			GC.KeepAlive(this);
		}

		internal CDText(Burner pBurner, int hHandle)
		{
			m_pBurner = pBurner;
			m_hHandle = hHandle;
		}

		internal Burner m_pBurner;
		internal int m_hHandle;

		#region IDisposable Pattern Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// Network Tags object
	/// </summary>
	/// <remarks>
	/// Used for looking-up network for CD info.
	/// </remarks>
	public class NetworkTags : IDisposable
	{
		private void Destroy()
		{
			ReleaseNative();
		}

		/// <summary>
		/// Follows the same release-once rule as the other wrappers: skip when the handle is 0,
		/// otherwise release it and set it to 0.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			int nHandle = m_hHandle;
			if (nHandle != 0)
			{
				Module1.ReleaseNetworkTags(m_pBurner.GetFoxBurner(), nHandle);
				m_hHandle = 0;
			}
			GC.KeepAlive(this);
		}

		internal NetworkTags(Burner pBurner, int hHandle)
		{
			m_pBurner = pBurner;
			m_hHandle = hHandle;
		}

		internal Burner m_pBurner;
		internal int m_hHandle;

		#region IDisposable Pattern Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
