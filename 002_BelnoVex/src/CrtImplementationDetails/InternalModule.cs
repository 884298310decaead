/*
 * Defines the exceptions raised when a C++ module fails to load, one of which also carries a
 * second exception thrown while the first was being handled. It also holds a process-wide registry
 * of cleanup callbacks: callers add EventHandler delegates through the static
 * ModuleUninitializer._ModuleUninitializer instance, and on domain unload or process exit the
 * stored handlers run under the same lock that guards registration.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Slot 0 takes the exception type, 1 the message, 2 the primary (inner) exception text and
		/// 3 the nested exception text, each body wrapped in start and end marker lines.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---" + "\n" + "{2}\n" + "--- End of primary exception ---\n\n" + "--- Start of nested exception ---\n" + "{3}\n" + "--- End of nested exception ---\n";

		private Exception _nestedException;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Reads back the value GetObjectData stores under the same "NestedException" key;
			// renaming the key on only one side breaks round-tripping.
			NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return _nestedException;
			}
			set
			{
				_nestedException = value;
			}
		}

		/// <summary>
		/// A null message, inner exception or nested exception becomes an empty string, so the
		/// marker lines always appear; with no nested exception, for example, that block is its
		/// start line, an empty line and its end line.
		/// </summary>
		public override string ToString()
		{
			object[] args;
			string text;
			if (InnerException != null)
			{
				text = InnerException.ToString();
			}
			else
			{
				text = string.Empty;
			}
			string text2;
			if (NestedException != null)
			{
				text2 = NestedException.ToString();
			}
			else
			{
				text2 = string.Empty;
			}
			args = new object[4];
			string text3;
			string text4;
			Type type = GetType();
			args[0] = type;
			if (Message != null)
			{
				text4 = Message;
			}
			else
			{
				text4 = string.Empty;
			}
			args[1] = text4;
			if (text != null)
			{
				text3 = text;
			}
			else
			{
				text3 = string.Empty;
			}
			args[2] = text3;
			if (text2 != null)
			{
				text = text2;
			}
			else
			{
				text = string.Empty;
			}
			args[3] = text;
			return string.Format(formatString, args);
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(Exception));
		}
	}

	internal class ModuleUninitializer : Stack
	{
		private static object @lock;
		internal static ModuleUninitializer _ModuleUninitializer;

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// Monitor.Enter sets lockTaken only once the lock is held, so the finally block
				// exits the monitor only when it was actually entered.
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the delegate in advance so it can run inside the constrained region at
				// unload time.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// One delegate is attached to both DomainUnload and ProcessExit, so the same routine
			// serves either shutdown path.
			EventHandler value = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += value;
			AppDomain.CurrentDomain.ProcessExit += value;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
				IEnumerator enumerator = GetEnumerator();
				try
				{
					// Stack enumeration starts at the most recently pushed handler, so handlers
					// fire in reverse order of registration; if one throws, the rest are skipped
					// and the finally blocks still release the lock.
					while (enumerator.MoveNext())
					{
						((EventHandler)enumerator.Current)(source, arguments);
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}
}
