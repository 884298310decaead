/*
 * Partial dialog form holding native pointers (burner, tag provider, dialog result, matches
 * buffer), a device index and its controls; Dispose releases those resources before disposing the
 * base form.
 */
using System.Windows.Forms;
using NewSDK;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BelnoVex
{
	internal partial class InternetDBDlg : System.Windows.Forms.Form
	{
		private unsafe NewSDK.FoxBurner* m_pFoxBurner;

		private int m_nDeviceIndex;

		private unsafe ITagProvider* m_pTagProvider;

		private unsafe InternetDBGUI.DialogResult* m_pDialogResult;

		private System.Windows.Forms.Label m_lblLabel1;

		private System.Windows.Forms.Label m_lblStatus;

		private System.Windows.Forms.ListView m_tblMatches;

		private System.Windows.Forms.Button m_btnOk;

		private System.Windows.Forms.Button m_btnCancel;

		private bool m_bMatchesCame;

		private unsafe ChannelBuffer* m_vMatches;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			// ReleaseResources runs only on explicit disposal; the finally still disposes the base
			// form if it throws.
			if (bDisposing)
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			else
				base.Dispose(false);
		}
	}
}
