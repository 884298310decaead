/*
 * Gives each engine type a managed shape of the engine's size. Opaque structs carry only a
 * StructLayout Size and a placeholder field, so sizeof, the Marshal.AllocHGlobal blocks and the
 * Module1.@delete calls agree on byte counts. The record structs spell out fields that Burner and
 * Module1 copy into library objects. Changing a Size, or a field's order, shifts every read that
 * follows it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// Native types named by the engine entry points. As in Module2.cs, a struct whose contents only
// the engine reads keeps its size and one anchoring field; the records that the managed side reads
// declare their fields.
namespace NewSDK
{
	/// <summary>
	/// The engine object; Burner.ReleaseNative frees it with this size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1152), NativeCppClass]
	internal unsafe struct FoxBurner
	{
		private long _data;
	}
}

namespace BelnoVex
{
	/// <summary>
	/// The slot holding the Burner's GCHandle; the engine passes it back to every callback.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
	internal unsafe struct _Callbacks
	{
		/// <summary>
		/// Holds the GCHandle.ToIntPtr value that the Burner constructor writes. The size of 8 fits
		/// an IntPtr in a 64-bit process and matches Marshal.AllocHGlobal(8).
		/// </summary>
		private long _data;
	}
}

namespace InternetDBGUI
{
	[StructLayout(LayoutKind.Sequential, Size = 216), NativeCppClass]
	internal unsafe struct DialogResult
	{
		private long _data;
	}
}

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
	internal unsafe struct StringBuffer
	{
		private long _data;
	}
	/// <summary>
	/// A C++ class with no data members still occupies one byte, hence Size = 1 here and in the
	/// other one-byte structs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
	internal unsafe struct ArrayAllocation
	{
		private byte _data;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
	internal unsafe struct StreamState
	{
		private long _data;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
	internal unsafe struct AllocatorBase
	{
		private long _data;
	}
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
	internal unsafe struct IntArrayAllocation
	{
		private byte _data;
	}
}

namespace c
{
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
	internal unsafe struct __clr_placement_new_t
	{
		private byte _data;
	}
}

namespace a
{
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
	internal unsafe struct FileEntryRef
	{
		private long _data;
	}
}

/// <summary>
/// The match list of the internet database dialog.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct ChannelBuffer
{
	/// <summary>
	/// InternetDBDlg frees this 24-byte block through Module1.@delete with sizeof(ChannelBuffer).
	/// </summary>
	private long _data;
}

internal enum Progress
{
}

internal enum __scrt_native_startup_state
{
	/// <summary>
	/// The implicit values are 0, 1 and 2 in declaration order.
	/// </summary>
	uninitialized,
	initializing,
	initialized
}

/// <summary>
/// Anchors this module for GetThisModuleHandle.
/// </summary>
internal class ThisModule
{
}

/// <summary>
/// A date as the engine stores it: years since 1900, then month, day and time.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct SFileDateTime
{
	public sbyte nYear;
	public sbyte nMonth;
	public sbyte nDay;
	public sbyte nHour;
	public sbyte nMinute;
	public sbyte nSecond;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SFileEntry
{
	/// <summary>
	/// With default packing on 64-bit, the three pointers take bytes 0–23 and nAddress takes 24–27.
	/// Four padding bytes align nFileSize to 32, and the 6-byte dates take 40–57. Two padding bytes
	/// align nAttributes to 60, and pUserParam ends the record at 72 bytes.
	/// </summary>
	public char* lpszFileName;
	public char* lpszFilePath;
	public char* lpszOrigin;
	public int nAddress;
	public long nFileSize;
	public SFileDateTime ModificationDateTime;
	public SFileDateTime CreationDateTime;
	public SFileDateTime AccessDateTime;
	public int nAttributes;
	public void* pUserParam;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SSpeed
{
	public float fSpeedInX;
	public int nSpeedInKBPerSec;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SMediumInfo
{
	public int nFirstSession;
	public int nLastSession;
	public int nFirstTrack;
	public int nLastTrack;
	public int nLastSessionStatus;
	public int nMediumStatus;
	public int nMediumType;
	public int nExtendedMediumType;
	public double dMediumSize;
	public double dMediumUsedSize;
	public double dMediumFreeSize;
	public float fMaxWriteSpeed;
	public fixed char chMediumType[64];
	public fixed char chUPCEANCode[16];
	public fixed char chVendorID[64];
}

[StructLayout(LayoutKind.Sequential)]
internal struct SSessionInfo
{
	public int nSize;
	public int nStartLBA;
	public int nFirstTrack;
	public int nLastTrack;
	[MarshalAs(UnmanagedType.U1)]
	public bool bLastSession;
}

[StructLayout(LayoutKind.Sequential)]
internal struct STrackInfo
{
	public int nTrackNumber;
	public int nSessionNumber;
	public int nStartLBA;
	public int nSize;
	public int nFormat;
	public int nFileSystem;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SExtendedDeviceInformation
{
	/// <summary>
	/// Despite the lpsz prefix, these are inline char arrays, not pointers, and Burner reads each
	/// with new string, so each needs a zero char within its length.
	/// </summary>
	public fixed char lpszName[64];
	public fixed char lpszRevision[16];
	public fixed char lpszLoaderType[32];
	public fixed char lpszConnectionInterface[32];
	public fixed char lpszPhysicalInterface[32];
	public fixed char lpszSerialNumber[32];
	public int nRegionCode;
	public int nRegionCodeChangesLeft;
	public int nRegionCodeVendorResetsLeft;
	public int nNumberOfVolumeLevels;
	public int nBufferSize;
	public int nReadRetryCount;
	public SFileDateTime FirmwareCreationDate;
}

/// <summary>
/// From here on, each record declares only its byte count, so managed code can size buffers for it
/// but reads none of its fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct SOptions
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 1024), NativeCppClass]
internal unsafe struct SISOInfoEx
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct SUDFOptionsEx
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal unsafe struct SDVDVideoOptions
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 272), NativeCppClass]
internal unsafe struct SCompressEncryptInfo
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 552), NativeCppClass]
internal unsafe struct SBootInfoEx
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 400), NativeCppClass]
internal unsafe struct SUDFVolumeInfo
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass]
internal unsafe struct SRAWTrackToAdd
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 2080), NativeCppClass]
internal unsafe struct SISOVolumeInfo
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct SFileToRename
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal unsafe struct SFileToRemove
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct SFileToAdd
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
internal unsafe struct SFileAudioProperty
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal unsafe struct SFileAllocationTable
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct SDiskCopyOptions
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct SDirToRename
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal unsafe struct SDirToRemove
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct SDirToCreate
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct SDirToAdd
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 56), NativeCppClass]
internal unsafe struct SCreateImageParams
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
internal unsafe struct SBootVolumeInfo
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct SAudioGrabbingParams
{
	private long _data;
}
