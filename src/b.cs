using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

namespace b
{
	internal class Progress
	{
		internal enum State
		{
			Pending
		}
	}

	/// <summary>
	/// Lives on the stack of the module's load. Its first 8 bytes are the ho slot that amo allocates,
	/// amt and amu use for the stage message, and amp frees.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct LanguageSupport
	{
	}

	/// <summary>
	/// Marks the module whose metadata tokens anm resolves.
	/// </summary>
	internal class ThisModule
	{
	}

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message)
			: base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Thrown when the clean-up after a failed load fails too. The first failure is the inner
	/// exception, the clean-up's failure the nested one, and ToString reports both.
	/// </summary>
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException { get; }

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public override string ToString()
		{
			return base.ToString() + Environment.NewLine + "Nested exception: " + NestedException;
		}
	}

	/// <summary>
	/// Runs the module's unload handlers once, when the current domain unloads or the process exits,
	/// whichever comes first. Mono raises only ProcessExit for the default domain.
	/// </summary>
	internal class ModuleUninitializer
	{
		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		private readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

		private int ran;

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			AppDomain.CurrentDomain.DomainUnload += Uninitialize;
			AppDomain.CurrentDomain.ProcessExit += Uninitialize;
		}

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			lock (handlers)
			{
				handlers.Push(handler);
			}
		}

		[SecurityCritical]
		private void Uninitialize(object source, EventArgs arguments)
		{
			if (Interlocked.Exchange(ref ran, 1) != 0)
			{
				return;
			}
			lock (handlers)
			{
				// Last added first.
				while (handlers.Count > 0)
				{
					handlers.Pop()(source, arguments);
				}
			}
		}
	}
}
