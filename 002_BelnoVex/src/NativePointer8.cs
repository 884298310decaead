/*
 * An 8-byte native value whose ReleaseNative hands a pointer to it to Module1.FreeBurnerHandle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePointer8
{
	private long _data;

	// Methods

	[SpecialName]
	public static unsafe void ReleaseNative(NativePointer8* handle)
	{
		Module1.FreeBurnerHandle(handle);
	}
}
