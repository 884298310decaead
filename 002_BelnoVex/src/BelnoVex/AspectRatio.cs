namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about the aspect ratio.
	public enum AspectRatio
	{
		//
		// Summary:
		//     Any width and any height.
		SquarePixels = 0,
		//
		// Summary:
		//     A 4:3 aspect ratio.
		Display4To3 = 1,
		//
		// Summary:
		//     A 16:9 aspect ratio.
		Display16To9 = 2,
		//
		// Summary:
		//     A 2.21:1 aspect ratio.
		Display221To2 = 3,
		//
		// Summary:
		//     An unknown or undefined aspect ratio.
		Unknown = 4
	}
}
