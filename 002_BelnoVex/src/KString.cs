/*
 * Opaque 24-byte native string layout for interop; Destroy hands a string's address to
 * Module1.ReleaseString.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct KString
{
	private long m_nData;

	[SpecialName]
	public static unsafe void Destroy(KString* pString)
	{
		Module1.ReleaseString(pString);
	}
}
