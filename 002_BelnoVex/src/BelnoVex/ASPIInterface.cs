namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about the ASPI interface.
	public enum ASPIInterface
	{
		//
		// Summary:
		//     Uses the internal ASPI interface.
		Internal = 0,
		//
		// Summary:
		//     Uses the WNASPI32 ASPI interface, which is compatible with Windows 32-bit systems
		//     as well as Windows 64-bit systems.
		WnAspi = 1,
		//
		// Summary:
		//     Uses the external ASPI interface from FrogMan.
		FrogAspi = 2
	}
}
