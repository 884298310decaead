/*
 * Bridges native burning code and managed objects in a mixed-mode module. Native callbacks receive
 * a structure whose first 8 bytes hold a GCHandle to a managed Burner. The Fire methods resolve
 * that handle and raise the matching managed event, while the Allocate, Copy and Free helpers
 * manage the handle's lifetime. The load path keeps a failure message in a GCHandle-backed slot
 * and counts the load in loadCount; on failure it undoes the count and rethrows as
 * ModuleLoadException with that message, and unload runs the same undo once, guarded by
 * disposeFlag. A depth-counted stored object gates the creation of two encoded 32-entry exit
 * lists, and the rest declares native entry points.
 */
using CrtImplementationDetails;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Treats the first 8 bytes at e as a block address and passes it to DeallocateBlock only when
	/// it is non-zero, so an empty buffer with address 0 is a no-op. The slot itself is not cleared
	/// afterwards.
	/// </summary>
	internal unsafe static void ReleaseAllocationBlock(std.StringBuffer* e)
	{
		ulong address = (ulong)(*(long*)e);
		bool flag = address != 0UL;
		if (flag)
		{
			Module1.DeallocateBlock(address);
		}
	}

	/// <summary>
	/// Sizes a buffer of _Count elements at 80 bytes each and picks the allocator by byte size:
	/// 4096 bytes or more go to AllocateLargeBlock, 1 to 4095 bytes go to AllocateMemory, and zero
	/// yields null. For example, 51 elements are 4080 bytes and use AllocateMemory, while 52
	/// elements are 4160 bytes and use AllocateLargeBlock.
	/// </summary>
	internal unsafe static FreeDBTrackInformation* AllocateArrayBlock(std.ArrayAllocation* e, ulong _Count)
	{
		// 230584300921369395 is the largest count whose product with 80 fits in a ulong
		// (230584300921369395 × 80 = 18446744073709551600). Any larger count would wrap around in
		// the multiplication below, so it is sent to ThrowBadArrayLength instead.
		bool flag = _Count > 230584300921369395UL;
		if (flag)
		{
			Module1.ThrowBadArrayLength();
		}
		ulong bytes = _Count * 80UL;
		bool flag3 = 4096UL <= bytes;
		void* block;
		if (flag3)
		{
			block = Module1.AllocateLargeBlock(bytes);
		}
		else
		{
			bool flag4 = bytes != 0UL;
			if (flag4)
			{
				block = Module1.AllocateMemory(bytes);
			}
			else
			{
				block = null;
			}
		}
		return (FreeDBTrackInformation*)block;
	}

	internal unsafe static void delete(void* _Ptr, void* _VPlace, c.__clr_placement_new_t _Unsafe)
	{
	}

	/// <summary>
	/// Native code calls this with the raw progress figures. The first 8 bytes of pCallbacks hold a
	/// GCHandle to the Burner, which is both the object whose ProcessEvent is raised and the sender
	/// passed to it. The five values go into ProcessEventArgs in the same order they arrive.
	/// </summary>
	internal unsafe static void FireProcessEvent(float fPercent, float fDeviceBuffer, float fCache, double dBytesWritten, double dImageSize, BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_ProcessEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), new BelnoVex.ProcessEventArgs(fPercent, fDeviceBuffer, fCache, dBytesWritten, dImageSize));
	}

	/// <summary>
	/// Uses the same handle lookup as FireProcessEvent. The finalize, job-done and start-verify
	/// notifications carry no data, so each passes the shared EventArgs.Empty.
	/// </summary>
	internal unsafe static void FireFinalizeEvent(BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_FinalizeEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), EventArgs.Empty);
	}

	internal unsafe static void FireJobDoneEvent(BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_JobDoneEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), EventArgs.Empty);
	}

	internal unsafe static void FireStartVerifyEvent(BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_StartVerifyEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), EventArgs.Empty);
	}

	/// <summary>
	/// nSuccess arrives as a single byte (UnmanagedType.U1), where zero becomes false and any other
	/// value becomes true. The sector numbers stay doubles in VerifySectorEventArgs.
	/// </summary>
	internal unsafe static void FireVerifySectorEvent(double nSector, double tSector, [MarshalAs(UnmanagedType.U1)] bool nSuccess, BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_VerifySectorEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), new BelnoVex.VerifySectorEventArgs(nSector, tSector, Convert.ToBoolean(nSuccess)));
	}

	internal unsafe static void FireVerifyDoneEvent(int nNumErrors, BelnoVex._Callbacks* pCallbacks)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_VerifyDoneEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), new BelnoVex.VerifyDoneEventArgs(nNumErrors));
	}

	/// <summary>
	/// pcFileName is a native wide-character string, which to_string_t turns into a managed string
	/// before the event is raised. pUserData is read exactly like pCallbacks in the other Fire
	/// methods.
	/// </summary>
	internal unsafe static void FireBurnFileEvent(char* pcFileName, BelnoVex._Callbacks* pUserData)
	{
		Module1.GetBurnerFromHandle((NativePointer8*)pUserData).Fire_BurnFileEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pUserData), new BelnoVex.BurnFileEventArgs(Module1.to_string_t(pcFileName)));
	}

	/// <summary>
	/// Both native entries are converted with SFileEntryToFileEntry and handed to the Burner's
	/// handler. The handler's result passes through Convert.ToBoolean and goes back to native code
	/// as exactly 1 or 0.
	/// </summary>
	internal unsafe static sbyte FireCompareFilesForArrangementEvent(SFileEntry* pFile1, SFileEntry* pFile2, BelnoVex._Callbacks* pCallbacks)
	{
		bool flag = Convert.ToBoolean(Module1.GetBurnerFromHandle((NativePointer8*)pCallbacks).Fire_CompareFilesForArrangementEvent(Module1.GetBurnerFromHandleRef((NativePointer8*)pCallbacks), new BelnoVex.CompareFilesForArrangementEventArgs(Module1.SFileEntryToFileEntry(pFile1), Module1.SFileEntryToFileEntry(pFile2))));
		return (sbyte)(flag ? 1 : 0);
	}

	/// <summary>
	/// Passes e straight to DestroyStreamState. ReleaseHandleBlock differs: it first reads a
	/// pointer out of its argument.
	/// </summary>
	internal unsafe static void ReleaseExceptionBlock(std.StreamState* e)
	{
		Module1.DestroyStreamState(e);
	}

	/// <summary>
	/// Reads the first 8 bytes at e as a GCHandle and returns its target cast to Burner. A slot
	/// holding 0, as left by FreeBurnerHandle, makes the GCHandle conversion throw
	/// InvalidOperationException. A target of another type throws InvalidCastException, and the
	/// null target left by AllocateBurnerHandle comes back as null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static BelnoVex.Burner GetBurnerFromHandle(NativePointer8* e)
	{
		IntPtr intPtr = (IntPtr)(*(long*)e);
		GCHandle target = (GCHandle)intPtr;
		return (BelnoVex.Burner)target.Target;
	}

	/// <summary>
	/// Performs the same read as GetBurnerFromHandle. The Fire methods call both on the same
	/// pointer, so the event target and the sender are the same Burner.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static BelnoVex.Burner GetBurnerFromHandleRef(NativePointer8* e)
	{
		IntPtr intPtr = (IntPtr)(*(long*)e);
		GCHandle target = (GCHandle)intPtr;
		return (BelnoVex.Burner)target.Target;
	}

	/// <summary>
	/// Frees the GCHandle stored in the first 8 bytes at e, then writes 0 there so the slot no
	/// longer refers to a freed handle. The slot must hold a handle created by AllocateBurnerHandle
	/// or CopyBurnerHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeBurnerHandle(NativePointer8* e)
	{
		IntPtr intPtr = (IntPtr)(*(long*)e);
		GCHandle target = (GCHandle)intPtr;
		target.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Gives a handle slot copy semantics: instead of sharing r's GCHandle, a new handle to the
	/// same target is allocated and written into e. Each slot therefore owns its own handle and
	/// needs its own FreeBurnerHandle, and freeing r later leaves e usable. Whatever e held before
	/// is overwritten, not freed.
	/// </summary>
	[SpecialName]
	internal unsafe static NativePointer8* CopyBurnerHandle(NativePointer8* e, NativePointer8* r)
	{
		IntPtr intPtr = (IntPtr)(*(long*)r);
		GCHandle target = (GCHandle)intPtr;
		GCHandle gchandle = GCHandle.Alloc(target.Target);
		IntPtr value = (IntPtr)gchandle;
		*(long*)e = (long)value.ToPointer();
		return e;
	}

	/// <summary>
	/// Creates a normal GCHandle whose target is null and stores its pointer value in the first 8
	/// bytes at e. The target can be set later through that handle. Returns e.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static NativePointer8* AllocateBurnerHandle(NativePointer8* e)
	{
		GCHandle gchandle = GCHandle.Alloc(null);
		IntPtr value = (IntPtr)gchandle;
		*(long*)e = (long)value.ToPointer();
		return e;
	}

	/// <summary>
	/// Reads the first 8 bytes at e as a StreamState pointer and destroys that object only when the
	/// pointer is non-zero. The slot is not cleared.
	/// </summary>
	internal unsafe static void ReleaseHandleBlock(std.AllocatorBase* e)
	{
		ulong address = (ulong)(*(long*)e);
		bool flag = address != 0UL;
		if (flag)
		{
			Module1.DestroyStreamState((std.StreamState*)address);
		}
	}

	/// <summary>
	/// Follows the same pattern as AllocateArrayBlock with 4-byte elements. 1023 ints are 4092
	/// bytes and use AllocateMemory, 1024 ints are exactly 4096 bytes and use AllocateLargeBlock,
	/// and a count of 0 returns null.
	/// </summary>
	internal unsafe static int* AllocateIntArrayBlock(std.IntArrayAllocation* e, ulong _Count)
	{
		// 4611686018427387903 is the largest count whose product with 4 fits in a ulong (× 4 =
		// 18446744073709551612). Larger counts go to ThrowBadArrayLength rather than wrapping.
		bool flag = _Count > 4611686018427387903UL;
		if (flag)
		{
			Module1.ThrowBadArrayLength();
		}
		ulong bytes = _Count * 4UL;
		bool flag3 = 4096UL <= bytes;
		void* block;
		if (flag3)
		{
			block = Module1.AllocateLargeBlock(bytes);
		}
		else
		{
			bool flag4 = bytes != 0UL;
			if (flag4)
			{
				block = Module1.AllocateMemory(bytes);
			}
			else
			{
				block = null;
			}
		}
		return (int*)block;
	}

	/// <summary>
	/// Used when cleanup after a failed load throws in its turn. The new exception carries both the
	/// exception that stopped the load and the one raised during cleanup; the second is null for
	/// thrown objects that are not System.Exception.
	/// </summary>
	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Wraps errorMessage, normally the text read from the language handle slot, in a
	/// ModuleLoadException. The overload below also keeps the triggering exception as
	/// InnerException.
	/// </summary>
	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds handler to the list kept by ModuleUninitializer._ModuleUninitializer.
	/// FailUnloadRegistration uses this to hook OnAppDomainUnload.
	/// </summary>
	internal static void RegisterUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false when __scrt_native_dllmain_reason is 0 or 1, and true for any larger value.
	/// The comparison is unsigned, so no value counts as negative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint __scrt_native_dllmain_reason = Module1.__scrt_native_dllmain_reason;
		bool flag = __scrt_native_dllmain_reason <= 1U;
		return !flag;
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// Returns true in two cases: kc() is true while fx is false, or kd() is true while gd is false
	/// and __scrt_current_native_startup_state is 0. kd() is evaluated only when the first case
	/// fails. For example, with kc() false, kd() true, gd false and state 0, the second case holds
	/// and the result is true.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunExitCallbacks()
	{
		bool flag = (Module1.kc() && !Module1.fx) || (Module1.kd() && !Module1.gd && (int)Module1.__scrt_current_native_startup_state == 0);
		return flag;
	}

	/// <summary>
	/// Returns initializedState, which is a separate field from initializedFlag. OnAppDomainUnload
	/// tests initializedFlag, not this field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetInitializedState()
	{
		return Module1.initializedState;
	}

	/// <summary>
	/// Each Reset method writes zero or false to a single module-level field. None of them touches
	/// loadCount, lockDepth or the exit lists.
	/// </summary>
	internal static void ResetInitializedFlag()
	{
		Module1.initializedFlag = 0;
	}

	internal static void ResetDisposeFlag()
	{
		Module1.disposeFlag = 0;
	}

	internal static void ResetStartupFlag()
	{
		Module1.startupFlag = false;
	}

	internal static void ResetProgressPending()
	{
		Module1.progressPending = (Progress)0;
	}

	internal static void ResetProgressCurrent()
	{
		Module1.progressCurrent = (Progress)0;
	}

	internal static void ResetProgressSaved()
	{
		Module1.progressSaved = (Progress)0;
	}

	internal static void ResetProgressPrevious()
	{
		Module1.progressPrevious = (Progress)0;
	}

	[SecuritySafeCritical]
	internal unsafe static void FailDefaultAppDomainLoad(LanguageSupport* modLoading)
	{
		// The message is set before InitializeDefaultAppDomain is called, so a failure inside it is
		// reported with this text.
		Module1.SetLanguageHandleMessage((NativeHandle8*)modLoading, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.InitializeDefaultAppDomain();
	}

	/// <summary>
	/// Follows the same order as FailDefaultAppDomainLoad. The message is set first, so if
	/// registering OnAppDomainUnload fails, LoadModuleWithHandling reports this text.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FailUnloadRegistration(LanguageSupport* modLoading)
	{
		Module1.SetLanguageHandleMessage((NativeHandle8*)modLoading, "The C++ module failed to load during registration for the unload events.\n");
		Module1.RegisterUninitializer(new EventHandler(Module1.OnAppDomainUnload));
	}

	/// <summary>
	/// OnAppDomainUnload and HandleLoadFailure both call this between decrementing loadCount and
	/// the kx check.
	/// </summary>
	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback, then clears fx. When ga is set, it also calls the C runtime's _cexit,
	/// resets the native startup state to 0 and clears ga. gd is cleared in every case and the
	/// result is always 0; clearing fx and gd changes what ShouldRunExitCallbacks reads afterwards.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int RunExitCallbackCleanup(void* cookie)
	{
		Module1._exit_callback();
		Module1.fx = false;
		bool flag = Module1.ga;
		if (flag)
		{
			Module1._cexit();
			Module1.__scrt_current_native_startup_state = (__scrt_native_startup_state)0;
			Module1.ga = false;
		}
		Module1.gd = false;
		return 0;
	}

	/// <summary>
	/// Event handler registered for module unload. It does nothing while initializedFlag is 0.
	/// Otherwise Interlocked.Exchange sets disposeFlag to 1, and only the caller that saw the old
	/// value 0 continues, so repeated or concurrent unload notifications run the cleanup once.
	/// ResetDisposeFlag re-arms it.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void OnAppDomainUnload(object A_0, EventArgs A_1)
	{
		bool flag = Module1.initializedFlag == 0 || Interlocked.Exchange(ref Module1.disposeFlag, 1) != 0;
		if (!flag)
		{
			// The decrement is captured before the app exit callback runs, so kx runs only for the
			// last outstanding load counted in loadCount.
			bool flag2 = Interlocked.Decrement(ref Module1.loadCount) == 0;
			Module1.RunAppExitCallback();
			if (flag2)
			{
				Module1.kx();
			}
		}
	}

	/// <summary>
	/// Undoes the count taken by LoadModuleWithHandling: it decrements loadCount, runs the app exit
	/// callback, and calls kx if the count reached 0. Anything thrown here does not replace the
	/// original failure. It is rethrown as a nested load exception that holds both innerException
	/// and the new exception.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void HandleLoadFailure(LanguageSupport* modLoading, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref Module1.loadCount) == 0;
			Module1.RunAppExitCallback();
			if (flag)
			{
				Module1.kx();
			}
		}
		catch (Exception ex)
		{
			Module1.ThrowNestedLoadException(innerException, ex);
		}
		catch
		{
			// Handles thrown objects that are not System.Exception; no exception object is
			// available to attach for them.
			Module1.ThrowNestedLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Creates the GCHandle slot inside modLoading that holds the load failure message, and returns
	/// the same pointer. ReleaseLanguageHandle frees it.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* AllocateLanguageHandle(LanguageSupport* modLoading)
	{
		Module1.AllocateLanguageHandleRef((NativeHandle8*)modLoading);
		return modLoading;
	}

	[SecurityCritical]
	internal unsafe static void ReleaseLanguageHandle(LanguageSupport* modLoading)
	{
		Module1.FreeLanguageHandle((NativeHandle8*)modLoading);
	}

	/// <summary>
	/// Entry point of the load path. A default message is set, loadCount is incremented, and
	/// InitializeModule runs. Helpers such as FailDefaultAppDomainLoad and FailUnloadRegistration
	/// overwrite the message before their own work, so the catch blocks read the last message set
	/// before the failure. On any failure, the count is undone through HandleLoadFailure and a
	/// ModuleLoadException with that message is thrown.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void LoadModuleWithHandling(LanguageSupport* modLoading)
	{
		bool flag = false;
		// Marks the try block that follows so that its catch handlers are prepared in advance as a
		// constrained execution region.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// This default text stays in place unless a later step replaces it before a failure.
			Module1.SetLanguageHandleMessage((NativeHandle8*)modLoading, "The C++ module failed to load.\n");
			// The increment sits in a finally block inside a constrained region so that a thread
			// abort cannot separate it from setting flag. flag tells the catch blocks whether loadCount
			// must be undone.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.loadCount);
				flag = true;
			}
			// InitializeModule runs only after loadCount has been incremented, so a failure inside
			// it always sees flag set to true.
			Module1.InitializeModule(modLoading);
		}
		catch (Exception ex)
		{
			// If the failure happened before the increment, flag is false and loadCount is left
			// alone. HandleLoadFailure can throw a nested exception itself, in which case the
			// ModuleLoadException below is never reached.
			if (flag)
			{
				Module1.HandleLoadFailure(modLoading, ex);
			}
			Module1.ThrowModuleLoadExceptionWithInner(Module1.GetLanguageHandleMessage((NativeHandle8*)modLoading), ex);
		}
		catch
		{
			// Handles thrown objects that are not System.Exception the same way, with no inner
			// exception.
			if (flag)
			{
				Module1.HandleLoadFailure(modLoading, null);
			}
			Module1.ThrowModuleLoadExceptionWithInner(Module1.GetLanguageHandleMessage((NativeHandle8*)modLoading), null);
		}
	}

	/// <summary>
	/// Returns the string target of the GCHandle stored in the first 8 bytes. A null target returns
	/// null, and a target that is not a string throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetLanguageHandleMessage(NativeHandle8* A_0)
	{
		IntPtr intPtr = (IntPtr)(*(long*)A_0);
		GCHandle target = (GCHandle)intPtr;
		return (string)target.Target;
	}

	/// <summary>
	/// Replaces the target of the existing handle instead of allocating a new one, so the slot must
	/// already hold a handle from AllocateLanguageHandleRef. Returns A_0 so calls can be chained.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static NativeHandle8* SetLanguageHandleMessage(NativeHandle8* A_0, string A_1)
	{
		IntPtr intPtr = (IntPtr)(*(long*)A_0);
		GCHandle target = (GCHandle)intPtr;
		target.Target = A_1;
		return A_0;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. A later Get or Set on that slot would convert 0 to a
	/// GCHandle and throw InvalidOperationException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLanguageHandle(NativeHandle8* A_0)
	{
		IntPtr intPtr = (IntPtr)(*(long*)A_0);
		GCHandle target = (GCHandle)intPtr;
		target.Free();
		*(long*)A_0 = 0L;
	}

	/// <summary>
	/// Works the same way as AllocateBurnerHandle: a normal GCHandle with a null target is written
	/// into the first 8 bytes.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static NativeHandle8* AllocateLanguageHandleRef(NativeHandle8* A_0)
	{
		GCHandle gchandle = GCHandle.Alloc(null);
		IntPtr value = (IntPtr)gchandle;
		*(long*)A_0 = (long)value.ToPointer();
		return A_0;
	}

	/// <summary>
	/// When handleStorage is non-null, its value is treated as a GCHandle's IntPtr, and the
	/// GCHandle struct itself is returned boxed as a ValueType, not its target. A null
	/// handleStorage gives null.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetStoredValue()
	{
		bool flag = Module1.handleStorage != null;
		ValueType result;
		if (flag)
		{
			IntPtr intPtr = (IntPtr)Module1.handleStorage;
			result = (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IncrementLockDepth calls this with a fresh object when HasStoredValue reports nothing
	/// stored. The value goes to StoreObject, while HasStoredValue reads back through LoadObject.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetStoredValue(object value)
	{
		// The stored pointer is cleared before StoreObject is called.
		Module1.handleStorage = null;
		Module1.StoreObject(value);
	}

	/// <summary>
	/// True exactly when LoadObject returns a non-null object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasStoredValue()
	{
		bool flag = Module1.LoadObject() == null;
		return !flag;
	}

	/// <summary>
	/// On first use, a new object is stored through SetStoredValue and lockDepth restarts at 0
	/// before the increment, so the first call leaves the depth at 1. Later calls only add 1; for
	/// example, three calls starting from empty give depth 3 with one stored object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void IncrementLockDepth()
	{
		bool flag = !Module1.HasStoredValue();
		if (flag)
		{
			Module1.SetStoredValue(new object());
			Module1.lockDepth = 0;
		}
		Module1.lockDepth++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void DecrementLockDepth()
	{
		// When the depth drops to 0, ReleaseObject is called. Each IncrementLockDepth must be paired with
		// exactly one DecrementLockDepth.
		Module1.lockDepth--;
		bool flag = Module1.lockDepth == 0;
		if (flag)
		{
			Module1.ReleaseObject();
		}
	}

	/// <summary>
	/// Always increments the depth, even when it then returns false, so every call must be matched
	/// by ExitLock whatever it returns. Returns whether an object is stored after the increment.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		Module1.IncrementLockDepth();
		return Module1.HasStoredValue();
	}

	/// <summary>
	/// Decrements the depth taken by TryEnterLock. When the depth returns to 0, the stored object
	/// is released through ReleaseObject.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Module1.DecrementLockDepth();
	}

	/// <summary>
	/// When TryEnterLock succeeds, this sets up the exit list whose fields end in _m and returns 1;
	/// otherwise it returns 0 without allocating. Marshal.AllocHGlobal throws OutOfMemoryException
	/// instead of returning a zero pointer when it cannot allocate.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = Module1.TryEnterLock();
		int result;
		if (flag)
		{
			// 256 bytes hold 32 function pointers of 8 bytes each, which matches the size of 32
			// stored in __exit_list_size_m. The begin and end pointers are kept encoded, and begin equals end
			// means the list is empty.
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_m = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			// Begin and end start equal, which is the empty-list state. Both fields hold encoded
			// values and must go through DecodePointer before they are dereferenced.
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size_m = 32UL;
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Performs the same setup as _initatexit_m for the app-domain list, filling
	/// __onexitbegin_app_domain, __onexitend_app_domain and __exit_list_size_app_domain. When
	/// TryEnterLock returns false, nothing is allocated and those three fields keep their values.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = Module1.TryEnterLock();
		if (flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32UL;
		}
		return 1;
	}

	/// <summary>
	/// Returns the handle of the module that defines ThisModule. ResolveMethodToken resolves tokens
	/// against this module's metadata.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer argument is never called. Its numeric value is cast to int and used as a method
	/// metadata token of this module, and the result is the native entry point of the resolved
	/// method, taken from RuntimeMethodHandle.GetFunctionPointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
	{
		IntPtr intPtr = (IntPtr)methodToken;
		ModuleHandle moduleHandle = Module1.GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)intPtr);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// EncodePointer turns a pointer into a value that only DecodePointer in the same process turns
	/// back. The exit-list begin and end fields hold such encoded values.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// The C runtime's invalid-parameter report; it does not return to the caller.
	/// </summary>
	[DllImport("ucrtbase.dll", EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Declarations with MethodImplOptions.Unmanaged and no DllImport bind to native functions
	/// inside this same module. A parameter named _this is the native object the function works on.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseConfigContainer(KConfigContainer* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KCriticalSection* EnterCriticalSection(KCriticalSection* _this, [MarshalAs(UnmanagedType.U1)] bool __init__, int _spinCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LeaveCriticalSection(KCriticalSection* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern InternetDBGUI.DialogResult* SetDialogEntry(InternetDBGUI.DialogResult* _this, int _nInternetDBresult, DatabaseEntry* _dbGenres);

	/// <summary>
	/// Raises a C++ exception from an exception object and its throw information; it does not
	/// return.
	/// </summary>
	[DllImport("VCRUNTIME140.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* _pExceptionObject, _s__ThrowInfo* _pThrowInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ITagProvider* GetTagProvider();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KThread* GetThreadState(KThread* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseThreadState(KThread* _this);

	/// <summary>
	/// Copies the message data of a std::exception from _Src into _Dst. __std_exception_destroy
	/// further down releases what such data owns.
	/// </summary>
	[DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_copy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* _Src, __std_exception_data* _Dst);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseCallBacks(CallBacks* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ILogger* GetLogger(CallBacks* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DatabaseEntry* GetDatabaseEntryHead(DatabaseEntry* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KString* ConcatStrings(KString* _this, KString* _Left, KString* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KString* AppendCString(KString* _this, sbyte* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KString* AppendString(KString* _this, KString* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KString* CopyString(KString* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* GetStringBuffer(KString* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DatabaseEntryHead* MergeDatabaseEntryHeads(DatabaseEntryHead* _this, DatabaseEntryHead* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern IMatchParam* CreateMatchParam(NewSDK.FoxBurner* _this, int nParam);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateMemory(ulong _Size_);

	/// <summary>
	/// Returns zero-filled memory of _NumOfElements × _SizeOfElements bytes, or null on failure,
	/// like malloc below.
	/// </summary>
	[DllImport("ucrtbase.dll", EntryPoint = "calloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* calloc(ulong _NumOfElements, ulong _SizeOfElements);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReallocMemory(void* _Ptr, ulong _NewSize);

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_destroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* _Data);

	[DllImport("ucrtbase.dll", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* malloc(ulong _Size);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDialogResultCode(InternetDBGUI.DialogResult* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DatabaseEntry* GetDialogEntry(InternetDBGUI.DialogResult* _this, DatabaseEntry* _dbInfo);

	/// <summary>
	/// Binds the C runtime free. ReleaseCString near the end binds the same function under another
	/// name, typed for sbyte pointers.
	/// </summary>
	[DllImport("ucrtbase.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeRawMemory(void* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetTmpPath(char* pcPath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateBuffer(ulong _Size_);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte IsValidVideoTsFolder(char* pcVideoPath);

	/// <summary>
	/// wcsncpy copies at most _Count wide characters and adds no terminator when the source is
	/// _Count characters or longer, so callers must terminate the buffer themselves. strncpy
	/// further down behaves the same way for bytes.
	/// </summary>
	[DllImport("ucrtbase.dll", EntryPoint = "wcsncpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* wcsncpy(char* _Dest, char* _Source, ulong _Count);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetDeviceName(NewSDK.FoxBurner* _this, char* pcDevice, int nNumOfRetries, [MarshalAs(UnmanagedType.U1)] bool bOpenExclusive);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceIndex(NewSDK.FoxBurner* _this, int* pnDevice);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeinitBurningSDK(NewSDK.FoxBurner* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceStatus(NewSDK.FoxBurner* _this, int* pnStatus);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AddDirectory(NewSDK.FoxBurner* _this, SDirToAdd* pDir);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AddFile(NewSDK.FoxBurner* _this, SFileToAdd* pFile);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CreateDirectory(NewSDK.FoxBurner* _this, SDirToCreate* pDir);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RenameFile(NewSDK.FoxBurner* _this, SFileToRename* pFile);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RenameDirectory(NewSDK.FoxBurner* _this, SDirToRename* pDir);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RemoveFile(NewSDK.FoxBurner* _this, SFileToRemove* pFile);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RemoveDirectory(NewSDK.FoxBurner* _this, SDirToRemove* pDir);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetVolumeLabel(NewSDK.FoxBurner* _this, char* pcLabel, int nLength);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetFileDateTimes(NewSDK.FoxBurner* _this, char* pcFilePath, SFileDateTime* pCreationDateTime, SFileDateTime* pModificationDateTime, SFileDateTime* pAccessDateTime);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetFileData(NewSDK.FoxBurner* _this, char* pcFilePath, void* pHandle);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetFileEntry(NewSDK.FoxBurner* _this, char* pcFilePath, SFileEntry* pFile);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AddRawTrack(NewSDK.FoxBurner* _this, SRAWTrackToAdd* pTrack, int uTimeoutMs);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetUdfVolumeInfo(NewSDK.FoxBurner* _this, void* pDirEnum, SUDFVolumeInfo* __pInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetIsoVolumeInfo(NewSDK.FoxBurner* _this, void* pDirEnum, SISOVolumeInfo* __pInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetBootVolumeInfo(NewSDK.FoxBurner* _this, void* pDirEnum, SBootVolumeInfo* __pVolumeInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetEntryData(NewSDK.FoxBurner* _this, void* pDirEnum, KString* pcFilePath, void** __ppFileEnum);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetEntryCount(NewSDK.FoxBurner* _this, void* pFileEnum, int* __pnNoOfFiles);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetEntryAt(NewSDK.FoxBurner* _this, void* pFileEnum, int nIndex, SFileEntry* pFile);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetAllocationTable(NewSDK.FoxBurner* _this, void* pFileEnum, KString* pcFilePath, SFileAllocationTable* pFat, int* __pnSectors);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetSimulation(NewSDK.FoxBurner* _this, bool* pbSimulation);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetProgressFraction(NewSDK.FoxBurner* _this, double* pdFraction);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetAudioProperty(NewSDK.FoxBurner* _this, SFileAudioProperty* pAudioProperty);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDoubleProperty(NewSDK.FoxBurner* _this, KString* pcFilePath, double* pdValue);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetIntProperty(NewSDK.FoxBurner* _this, KString* pcFilePath, int* pnValue);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetStringProperty(NewSDK.FoxBurner* _this, KString* pcFilePath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetLabel(NewSDK.FoxBurner* _this, KString* pcLabel);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDoubleValue(NewSDK.FoxBurner* _this, KString* pcFilePath, double* pdValue);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetOutputPath(NewSDK.FoxBurner* _this, KString* pcPath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetInputPath(NewSDK.FoxBurner* _this, KString* pcPath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetTitle(NewSDK.FoxBurner* _this, KString* pcTitle);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetAuthor(NewSDK.FoxBurner* _this, KString* pcAuthor);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetFileFlags(NewSDK.FoxBurner* _this, a.FileEntryRef* pEntry, int* __pnFlags);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetComment(NewSDK.FoxBurner* _this, KString* pcComment);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetPublisher(NewSDK.FoxBurner* _this, KString* pcPublisher);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetApplicationId(NewSDK.FoxBurner* _this, KString* pcApplicationId);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetWriteSpeed(NewSDK.FoxBurner* _this, int* __pnSpeed);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CheckDeviceSpace(NewSDK.FoxBurner* _this, int nDevice, long lSize, bool* __pbEnoughSpace);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceTimeout(NewSDK.FoxBurner* _this, int nDevice, int* __pnMode);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceRetries(NewSDK.FoxBurner* _this, int nDevice, int* __pnMode);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceBufferSize(NewSDK.FoxBurner* _this, int nDevice, int* __pnMode);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceCache(NewSDK.FoxBurner* _this, int nDevice, int* __pnLevel);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetFileFlags(NewSDK.FoxBurner* _this, a.FileEntryRef* pEntry, int* __pnFlags, [MarshalAs(UnmanagedType.U1)] bool bUseMove);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetTrackRange(NewSDK.FoxBurner* _this, int nDevice, int lSession, int* pnFirstTrack, int* pnLastTrack);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetTrackName(NewSDK.FoxBurner* _this, int nDevice, int lTrackNo, char* pcTrackName);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetTrackIsrc(NewSDK.FoxBurner* _this, int nDevice, int lTrackNo, sbyte* pcIsrc);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StartDiskCopy(NewSDK.FoxBurner* _this, SDiskCopyOptions* pDiskCopyOptions);

	/// <summary>
	/// SCreateImageParams here and SAudioGrabbingParams in StartAudioGrabbing are passed by value,
	/// whereas the other option structures in this list are passed by pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CreateImage(NewSDK.FoxBurner* _this, SCreateImageParams pCreateParams, sbyte nRipMethod);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StartAudioGrabbing(NewSDK.FoxBurner* _this, SAudioGrabbingParams pAudioGrabParams, short nDevice, KString* pcDestPath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StartWriting(NewSDK.FoxBurner* _this, int nDevice, int nLBA, int nCount, sbyte nType, void* pBuffer, int dwFlags);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetWriteOption(NewSDK.FoxBurner* _this, short* pnOption);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCopyPaths(NewSDK.FoxBurner* _this, void* pDirEnum, KString* pcDestPath, KString* __pOldPath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCopyPathsWithTarget(NewSDK.FoxBurner* _this, void* pDirEnum, KString* pcFilePath, KString* pcFilePathWriteTo, KString* pcFileNameRead);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCopySource(NewSDK.FoxBurner* _this, void* pDirEnum, KString* pcFilePath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetBurnOptions(NewSDK.FoxBurner* _this, KString* pcFileName, SOptions* pOption);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetImagePath(NewSDK.FoxBurner* _this, KString* pcFileName);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetVerifyAfterBurn(NewSDK.FoxBurner* _this, bool* pbVerify);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetOptionValue(NewSDK.FoxBurner* _this, int nDevice, int* __pnState);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetOptionString(NewSDK.FoxBurner* _this, int nDevice, int nFile, KString* pFilePath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetOptionStringEx(NewSDK.FoxBurner* _this, int nDevice, int nFile, int nPos, KString* pNewFilePath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDatabaseEntryCount(NewSDK.FoxBurner* _this, DatabaseEntry* pdbInfo, int* pbDatabaseChanged);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetDatabaseString(NewSDK.FoxBurner* _this, int nDevice, int nSession, KString* pFileName);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDatabaseValue(NewSDK.FoxBurner* _this, int nDevice, int nSession, int* __pnCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetDatabaseStringEx(NewSDK.FoxBurner* _this, int nDevice, int nSession, int nTrack, KString* pFileName);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDatabaseValueEx(NewSDK.FoxBurner* _this, int nDevice, int nSession, int nTrack, int* __pnSize);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetTmpPath(char* pcPath);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KString* AppendWideString(KString* _this, char* _Ptr);

	[DllImport("ucrtbase.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseCString(sbyte* _Source);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetLanguageName(LanguageManager* _this, KString* __LanguagePath, KString* __Language);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetLanguageValue(LanguageManager* _this, KString* __Path, KString* __Regioncode);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KString* GetLanguageString(LanguageManager* _this, KString* _Left, int _nId);

	[DllImport("ucrtbase.dll", EntryPoint = "strncpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* strncpy(sbyte* _Dest, sbyte* _Source, ulong _Count);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetBurnOptions(NewSDK.FoxBurner* _this, SOptions* __pListOption);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetBurnOptionsEx(NewSDK.FoxBurner* _this, SOptions* pOptions);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetIsoInfo(NewSDK.FoxBurner* _this, SISOInfoEx* __pSessionInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetIsoInfo(NewSDK.FoxBurner* _this, SISOInfoEx* pSessionInfoEx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetUdfOptions(NewSDK.FoxBurner* _this, SUDFOptionsEx* __pSessionInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetUdfOptions(NewSDK.FoxBurner* _this, SUDFOptionsEx* pSessionInfoEx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetBootInfo(NewSDK.FoxBurner* _this, SBootInfoEx* __pBootInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetBootInfo(NewSDK.FoxBurner* _this, SBootInfoEx* pBootInfoEx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCompressEncryptInfo(NewSDK.FoxBurner* _this, SCompressEncryptInfo* __pZXInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCompressEncryptInfo(NewSDK.FoxBurner* _this, SCompressEncryptInfo* pZXInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDvdVideoOptions(NewSDK.FoxBurner* _this, SDVDVideoOptions* pSessionVideoInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetDvdVideoOptions(NewSDK.FoxBurner* _this, SDVDVideoOptions* pSessionVideoInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetCStringFromKString(KString* _this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeBlock(void* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Runs the C runtime's exit-time cleanup, such as atexit functions and stream flushing,
	/// without ending the process. RunExitCallbackCleanup calls it when ga is set.
	/// </summary>
	[DllImport("ucrtbase.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Blocks the calling thread for p0 milliseconds.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process abnormally and does not return. terminate below also does not return, going
	/// through the C++ terminate handler.
	/// </summary>
	[DllImport("ucrtbase.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__current_exception_context", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception_context();

	[DllImport("ucrtbase.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__current_exception", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception();

	/// <summary>
	/// The first OnAppDomainUnload that passes the initializedFlag check sets this to 1 through
	/// Interlocked.Exchange, and ResetDisposeFlag sets it back to 0. FixedAddressValueType keeps
	/// each of these statics at one address, so native code can hold a pointer to it.
	/// </summary>
	[FixedAddressValueType]
	internal static int disposeFlag;

	/// <summary>
	/// In this code, the four Progress fields are written only by their Reset methods, each to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress progressCurrent;

	[FixedAddressValueType]
	internal static Progress progressPrevious;

	/// <summary>
	/// OnAppDomainUnload skips all cleanup while this is 0. ResetInitializedFlag writes 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int initializedFlag;

	[FixedAddressValueType]
	internal static bool startupFlag;

	[FixedAddressValueType]
	internal static Progress progressPending;

	[FixedAddressValueType]
	internal static Progress progressSaved;

	/// <summary>
	/// Encoded end of the app-domain exit list; it equals the begin pointer while the list is
	/// empty.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// GetStoredValue reads this as a GCHandle pointer value, and SetStoredValue sets it to null.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* handleStorage;

	/// <summary>
	/// Nesting count for IncrementLockDepth and DecrementLockDepth. ReleaseObject runs when it
	/// returns to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// Capacity of the app-domain exit list in entries, set to 32 to match the 256-byte allocation
	/// of 8-byte function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Encoded start of the 256-byte app-domain exit list allocated with Marshal.AllocHGlobal.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;
}
