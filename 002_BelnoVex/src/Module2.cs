/*
 * Declares opaque native C++ value types for managed code: each struct has one private field,
 * while its StructLayout Size fixes the total byte count that sizeof, arrays and pointer
 * arithmetic see. Beyond that one field the bytes have no managed members, so code that works with
 * their contents does so through pointers, as NativePointer8.ReleaseNative does with its own type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size = 30 reserves 30 bytes although the only declared field is an 8-byte long; the struct is
/// sized by the attribute, not by its fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 30), NativeCppClass, UnsafeValueType]
internal struct NativeRecord30
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType]
internal unsafe struct NativeRecord32
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 35), NativeCppClass, UnsafeValueType]
internal struct NativeRecord35
{
	private long _data;
}
/// <summary>
/// UnsafeValueType marks the type as holding a buffer that could be overrun, so the JIT adds stack
/// overrun checks around locals of this type; NativeRecord28 and the int-field records below do not
/// carry it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36), UnsafeValueType, NativeCppClass]
internal struct NativeRecord36
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 37), NativeCppClass, UnsafeValueType]
internal struct NativeRecord37
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 38), UnsafeValueType, NativeCppClass]
internal struct NativeRecord38
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass, UnsafeValueType]
internal struct NativeRecord40
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 47), UnsafeValueType, NativeCppClass]
internal struct NativeRecord47
{
	private long _data;
}
/// <summary>
/// From here several records hold a 4-byte int rather than a long, which gives the struct 4-byte
/// rather than 8-byte field alignment within the given Size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal unsafe struct NativeRecord28
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
internal unsafe struct NativeRecord20
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal unsafe struct NativeCounter28
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
internal unsafe struct NativeCounter12
{
	private int _data;
}

namespace CrtImplementationDetails
{
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
	internal unsafe struct LanguageSupport
	{
		private long _data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass]
internal unsafe struct NativeCounter36
{
	private int _data;
}
/// <summary>
/// CallBacks is the largest record here at 688 bytes, 86 times the width of its single long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 688), NativeCppClass]
internal unsafe struct CallBacks
{
	private long _data;
}
/// <summary>
/// DatabaseEntry (208 bytes) and DatabaseEntryHead (96 bytes) are separate types; neither contains
/// the other in managed terms, since each exposes only its first eight bytes as a field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
internal unsafe struct DatabaseEntry
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
internal unsafe struct DatabaseEntryHead
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 64), NativeCppClass]
internal unsafe struct EHExceptionRecord
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 80), NativeCppClass]
internal unsafe struct FreeDBTrackInformation
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct ICLRRuntimeHost
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct ICorRuntimeHost
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct IDBError
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct ILogger
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct IMatch
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct IMatchParam
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct ITagProvider
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct IUnknown
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct KConfigContainer
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal unsafe struct KCriticalSection
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct KThread
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
internal unsafe struct LanguageManager
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal unsafe struct _EXCEPTION_POINTERS
{
	private long _data;
}
/// <summary>
/// _GUID and __s_GUID are both 16 bytes, the size of a Windows GUID (4 + 2 + 2 + 8 bytes), with an
/// int as the first field to match its leading 32-bit member.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), UnsafeValueType, NativeCppClass]
internal unsafe struct _GUID
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType]
internal unsafe struct __s_GUID
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal unsafe struct __std_exception_data
{
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass, UnsafeValueType]
internal unsafe struct _s__CatchableType
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 36), UnsafeValueType, NativeCppClass]
internal unsafe struct _s__RTTIBaseClassDescriptor
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
internal unsafe struct _s__RTTIClassHierarchyDescriptor
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass]
internal unsafe struct _s__RTTICompleteObjectLocator2
{
	private int _data;
}
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal unsafe struct _s__ThrowInfo
{
	private int _data;
}
/// <summary>
/// NativeHandle8 has the same 8-byte size and long field as NativePointer8, which adds a release
/// method.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal unsafe struct NativeHandle8
{
	private long _data;
}
