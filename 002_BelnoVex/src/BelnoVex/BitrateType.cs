namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about the bitrate type encoded in the file.
	public enum BitrateType
	{
		//
		// Summary:
		//     Provides size-measured bitrates output that corresponds to more consistent playback
		//     times.
		Variable = 0,
		//
		// Summary:
		//     Provides consistent, uniform bitrates output. Mostly used for streaming audio
		//     over the internet via feature support in a player.
		Constant = 1,
		//
		// Summary:
		//     A combination of both constant and variable bitrates. This option is the balance
		//     between quality and size.
		Average = 2
	}
}
