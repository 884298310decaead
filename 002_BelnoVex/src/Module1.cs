/*
 * Declares entry points whose bodies are native code, static module state kept at fixed addresses,
 * and managed converters from engine records to library objects. MethodImplOptions.Unmanaged with
 * PreserveSig makes each extern call native code with exactly the declared signature.
 * SFileEntryToFileEntry drives the conversion: it reads the three string pointers through
 * to_string_t and the three dates through SFileDateTimeToFileDateTime, then copies the numeric
 * fields across.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The module's native C++ runtime routines and state that BelnoVex64.Net17.cs uses, and the
/// managed helpers that turn native records into the library's classes.
/// </summary>
internal partial class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DeallocateBlock(ulong _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadArrayLength();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateLargeBlock(ulong _Bytes);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyStreamState(std.StreamState* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool kc();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool kd();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void InitializeDefaultAppDomain();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitializeModule(CrtImplementationDetails.LanguageSupport* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void kx();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void StoreObject(object value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern object LoadObject();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseObject();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _app_exit_callback();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _exit_callback();

	/// <summary>
	/// FixedAddressValueType keeps each of these static fields at one address for the life of the
	/// application domain, so native code can hold a pointer to it across calls and garbage
	/// collections.
	/// </summary>
	[FixedAddressValueType]
	internal static bool fx;

	[FixedAddressValueType]
	internal static int loadCount;

	[FixedAddressValueType]
	internal static bool initializedState;

	[FixedAddressValueType]
	internal static bool ga;

	[FixedAddressValueType]
	internal static bool gd;

	/// <summary>
	/// Each field points at a parameterless function pointer, so together they can bound a run of
	/// such pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_m;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_m;

	[FixedAddressValueType]
	internal static ulong __exit_list_size_m;

	[FixedAddressValueType]
	internal static uint __scrt_native_dllmain_reason;

	/// <summary>
	/// Starts at uninitialized, the enum's zero value, because static fields start zeroed.
	/// </summary>
	[FixedAddressValueType]
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	/// <summary>
	/// A zero-terminated native string as a managed string; null stays null.
	/// </summary>
	internal unsafe static string to_string_t(char* pcString)
	{
		// The null test matters: new string((char*)null) yields an empty string, so without it a
		// missing name would come back as "" instead of null. A non-null pointer is read up to its
		// first zero char.
		return pcString == null ? null : new string(pcString);
	}

	internal static BelnoVex.FileDateTime SFileDateTimeToFileDateTime(SFileDateTime dateTime)
	{
		// Each sbyte field is passed as stored, with no offset added and no range check.
		return new BelnoVex.FileDateTime(dateTime.nYear, dateTime.nMonth, dateTime.nDay, dateTime.nHour, dateTime.nMinute, dateTime.nSecond);
	}

	internal unsafe static BelnoVex.FileEntry SFileEntryToFileEntry(SFileEntry* pFile)
	{
		// pFile must point at a live SFileEntry for the whole call. The strings are copied into
		// managed memory, but UserParam keeps the native pointer, which stays valid only as long
		// as whatever it points at.
		BelnoVex.FileEntry entry = new BelnoVex.FileEntry();
		entry.Name = Module1.to_string_t(pFile->lpszFileName);
		entry.Path = Module1.to_string_t(pFile->lpszFilePath);
		entry.Origin = Module1.to_string_t(pFile->lpszOrigin);
		entry.Address = pFile->nAddress;
		entry.Size = pFile->nFileSize;
		entry.DateTime = Module1.SFileDateTimeToFileDateTime(pFile->ModificationDateTime);
		entry.CreationTime = Module1.SFileDateTimeToFileDateTime(pFile->CreationDateTime);
		entry.AccessTime = Module1.SFileDateTimeToFileDateTime(pFile->AccessDateTime);
		// The attribute bits are cast, not mapped, so the engine's values must coincide with
		// BelnoVex.FileAttributes.
		entry.Attributes = (BelnoVex.FileAttributes)pFile->nAttributes;
		entry.UserParam = pFile->pUserParam;
		return entry;
	}
}
