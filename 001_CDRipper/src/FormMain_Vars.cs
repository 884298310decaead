/*
 * Holds the form's ripper service, the TrackInfo list mirroring list rows, and the two-state
 * status enum.
 */
using System.Collections.Generic;
using Bootstrap;
using BelnoVex;

namespace CDRipper
{
	public partial class FormMain
	{
		private RipperService m_ripperService;
		private List<TrackInfo> m_rips = new();
		private string m_appTitle;
		private string m_appVer;

		// * GTRipperStatus

		private enum GTRipperStatus
		{
			Idle,
			Ripping
		};
	}
}
