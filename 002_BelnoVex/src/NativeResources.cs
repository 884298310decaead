// The native parts that FreeDBException and InternetDBDlg own, released on an explicit Dispose.

internal partial class FreeDBException
{
	private unsafe void ReleaseResources()
	{
		if (m_pResult != null)
		{
			Module1.@delete(m_pResult, (ulong)sizeof(InternetDBGUI.DialogResult));
			m_pResult = null;
		}
	}
}

namespace BelnoVex
{
	internal partial class InternetDBDlg
	{
		/// <summary>
		/// Frees the dialog result and the match list. The engine and the tag provider belong to
		/// the caller and stay.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (m_pDialogResult != null)
			{
				Module1.@delete(m_pDialogResult, (ulong)sizeof(InternetDBGUI.DialogResult));
				m_pDialogResult = null;
			}
			if (m_vMatches != null)
			{
				Module1.@delete(m_vMatches, (ulong)sizeof(ChannelBuffer));
				m_vMatches = null;
			}
		}
	}
}
