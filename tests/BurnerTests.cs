using System;
using System.Runtime.InteropServices;
using BelnoVex;
using Xunit;

public class BurnerTests
{
	[Fact]
	public unsafe void EngineProgressIsRaisedOnTheBurnerInItsCallbackSlot()
	{
		Burner burner = new Burner();
		object sender = null;
		ProcessEventArgs seen = null;
		burner.ProcessEvent += (s, e) => { sender = s; seen = e; };
		long slot = (long)GCHandle.ToIntPtr(GCHandle.Alloc(burner));

		Module1.FireProcessEvent(50f, 10f, 20f, 1000, 2000, (_Callbacks*)&slot);

		Assert.Same(burner, sender);
		Assert.Equal(50f, seen.m_fPercent);
		Assert.Equal(1000, seen.m_dBytesWritten);
		Assert.Equal(2000, seen.m_dImageSize);
		GCHandle.FromIntPtr((IntPtr)slot).Free();
	}
}
