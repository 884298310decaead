/*
 * Exception that carries a native InternetDBGUI.DialogResult pointer from its constructor to
 * GetResult; Dispose(true) calls ReleaseResources.
 */
using System;
using System.Runtime.InteropServices;

internal partial class FreeDBException : Exception, IDisposable
{
	private unsafe InternetDBGUI.DialogResult* m_pResult;

	public unsafe FreeDBException(InternetDBGUI.DialogResult* result)
	{
		m_pResult = result;
	}

	public unsafe InternetDBGUI.DialogResult* GetResult()
	{
		return m_pResult;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
	{
		// Only explicit disposal releases resources; the false path does nothing.
		if (bDisposing)
			this.ReleaseResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
