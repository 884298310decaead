namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about the type of DRM event.
	public enum DrmEvent
	{
		//
		// Summary:
		//     Returned when an invalid license server address is specified.
		UntrustedUrl = 1,
		//
		// Summary:
		//     Returned if the specified license server has been tampered.
		TamperedUrl = 2,
		//
		// Summary:
		//     Returned if the certificate or license data is corrupted.
		CorruptedUrl = 3,
		//
		// Summary:
		//     The acquisition type. Returns the value as a CustomData where the value is used
		//     to specify the license acquisition type. If the license was acquired inline,
		//     a value of 1 is returned; otherwise a value of 0 is returned.
		AcquisitionType = 4,
		//
		// Summary:
		//     The license has been acquired.
		LicenseAcquired = 5,
		//
		// Summary:
		//     The license has not been acquired.
		LicenseNotAcquired = 6,
		//
		// Summary:
		//     A request is needed to individualize the device.
		NeedIndividualization = 7
	}
}
