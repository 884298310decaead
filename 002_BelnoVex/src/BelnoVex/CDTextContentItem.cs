namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about CD-TEXT content items.
	public enum CDTextContentItem
	{
		//
		// Summary:
		//     An arranger.
		Arrager = 0,
		//
		// Summary:
		//     A composer.
		Composer = 1,
		//
		// Summary:
		//     A title.
		Title = 2,
		//
		// Summary:
		//     A message.
		Message = 3,
		//
		// Summary:
		//     A performer.
		Performer = 4,
		//
		// Summary:
		//     A song writer.
		SongWriter = 5
	}
}
