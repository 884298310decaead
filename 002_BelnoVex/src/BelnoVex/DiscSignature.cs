namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about the protection state of a disc.
	public enum DiscSignature
	{
		//
		// Summary:
		//     The disc content is encrypted.
		Encrypted = 1,
		//
		// Summary:
		//     The disc content is compressed.
		Compressed = 2,
		//
		// Summary:
		//     The disc content is both encrypted and compressed.
		EncryptedCompressed = 3
	}
}
