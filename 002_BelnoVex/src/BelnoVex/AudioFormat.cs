namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about audio format.
	public enum AudioFormat
	{
		//
		// Summary:
		//     Uses the MP3 audio file format.
		Mp3 = 0,
		//
		// Summary:
		//     Uses the MP4 audio file format, or M4A, which is a compressed audio file format
		//     based on the MP4 digital media format standard.
		Aac = 1,
		//
		// Summary:
		//     Uses an audio file format that contains only Vorbis audio data within an OGG
		//     bitstream.
		Ogg = 2,
		//
		// Summary:
		//     Uses an audio file format that contains Opus audio data.
		Opus = 3,
		//
		// Summary:
		//     Uses the FLAC audio file format, which is a lossless compression method based
		//     on linear prediction.
		Flac = 4
	}
}
