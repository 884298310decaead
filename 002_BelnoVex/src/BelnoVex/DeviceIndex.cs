namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about device index types.
	public enum DeviceIndex
	{
		//
		// Summary:
		//     The current device index.
		Current = -1,
		//
		// Summary:
		//     The write device index.
		Write = -1,
		//
		// Summary:
		//     The read device index.
		Read = -2
	}
}
