using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// The reason recorded for the native entry point; uint.MaxValue while none is recorded.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;

	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// aax: process-wide initialization done. aba: native initialization done. abj: native
	/// initialization done by this module's load, so its unload runs _cexit. aaz: the module was
	/// entered in the default domain.
	/// </summary>
	[FixedAddressValueType]
	internal static bool aax;

	[FixedAddressValueType]
	internal static bool aba;

	[FixedAddressValueType]
	internal static bool abj;

	[FixedAddressValueType]
	internal static bool aaz;

	/// <summary>
	/// Count of the domains in which the module is loaded.
	/// </summary>
	[FixedAddressValueType]
	internal static int abb;

	/// <summary>
	/// Capacity, start and end of the process-wide exit list, as _initatexit_m sets them. Start and
	/// end are stored as values from EncodePointer.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong adj;

	[FixedAddressValueType]
	internal unsafe static void* adk;

	[FixedAddressValueType]
	internal unsafe static void* adl;

	[SecuritySafeCritical]
	unsafe static Module1()
	{
		b.LanguageSupport languageSupport;
		amo(&languageSupport);
		try
		{
			amq(&languageSupport);
		}
		finally
		{
			amp(&languageSupport);
		}
	}

	[STAThread]
	internal unsafe static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: Module1.exe MESSAGE [CAPTION]");
			return 2;
		}
		PC_String message;
		PC_String caption;
		IntPtr text = Marshal.StringToHGlobalAnsi(args[0]);
		ash(&message, (sbyte*)text.ToPointer());
		Marshal.FreeHGlobal(text);
		text = Marshal.StringToHGlobalAnsi((args.Length > 1) ? args[1] : "");
		ash(&caption, (sbyte*)text.ToPointer());
		Marshal.FreeHGlobal(text);
		agx(null, &message, &caption);
		asi(&caption);
		asi(&message);
		return 0;
	}

	[SecurityCritical]
	internal unsafe static void ami(b.LanguageSupport* p_pThis)
	{
		alv();
		alw();
		alx();
		aly();
		alz();
		ama();
		amb();
		aak = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (aak)
		{
			aaz = true;
			if (als())
			{
				amd(p_pThis);
			}
		}
		amt((ho*)p_pThis, "The C++ module failed to load during appdomain initialization.\n");
		_initatexit_app_domain();
		aav = 1;
		amh(p_pThis);
	}

	[SecurityCritical]
	internal static void alu()
	{
		if (alr() && !aba && __native_startup_state == __enative_startup_state.__uninitialized)
		{
			__native_startup_state = __enative_startup_state.__initializing;
			__native_startup_state = __enative_startup_state.__initialized;
			aba = true;
			abj = true;
		}
		if (alq() && !aax)
		{
			_initatexit_m();
			akf();
			akh();
			aax = true;
		}
	}

	/// <summary>
	/// The module has process-wide initialization: akf and akh.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool alq()
	{
		return true;
	}

	/// <summary>
	/// The module has native initialization: the native half's, closed by _cexit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool alr()
	{
		return true;
	}

	[SecurityCritical]
	internal unsafe static void aml()
	{
		if (alt())
		{
			amk(null);
		}
	}

	[SecurityCritical]
	internal unsafe static void _app_exit_callback()
	{
		_exit_list_callback(ref __exit_list_size_app_domain, ref __onexitbegin_app_domain, ref __onexitend_app_domain);
	}

	[SecurityCritical]
	internal unsafe static void _exit_callback()
	{
		_exit_list_callback(ref adj, ref adk, ref adl);
	}

	[SecurityCritical]
	private unsafe static void _exit_list_callback(ref ulong size, ref void* begin, ref void* end)
	{
		// Nothing to do when the list was never allocated or is already freed.
		if (size == 0)
		{
			return;
		}
		void** first = (void**)DecodePointer(begin);
		void** entry = (void**)DecodePointer(end);
		// Last registered first. Each entry is cleared before its call, so it runs once even if a
		// call throws and the list is walked again.
		while (--entry >= first)
		{
			void* function = *entry;
			*entry = null;
			if (function != null)
			{
				((delegate*<void>)function)();
			}
		}
		Marshal.FreeHGlobal(new IntPtr(first));
		begin = null;
		end = null;
		size = 0uL;
		// Drops the lock reference that the list's _initatexit call took.
		ank();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _atexit_m(delegate*<void> func)
	{
		bool locked = anh();
		try
		{
			void** first = (void**)DecodePointer(adk);
			ulong count = (ulong)((void**)DecodePointer(adl) - first);
			if (count == adj)
			{
				// The block is full: double it. Capacity is counted in entries of 8 bytes.
				first = (void**)Marshal.ReAllocHGlobal(new IntPtr(first), new IntPtr((long)(adj * 16))).ToPointer();
				adj *= 2;
				adk = EncodePointer(first);
			}
			first[count] = (void*)func;
			adl = EncodePointer(first + count + 1);
		}
		finally
		{
			if (locked)
			{
				ani();
			}
		}
		return 0;
	}

	/// <summary>
	/// The exit-time destructors that akf and akh register. The module holds no object for them to
	/// destroy.
	/// </summary>
	internal static void akg()
	{
	}

	internal static void aki()
	{
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void amy(object value)
	{
		adn = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static object amz()
	{
		ValueType valueType = amw();
		if (valueType != null)
		{
			return ((GCHandle)valueType).Target;
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ana()
	{
		if (adn != null)
		{
			GCHandle.FromIntPtr(new IntPtr(adn)).Free();
			adn = null;
		}
	}

	internal unsafe static void ahn(dk* p_pThis)
	{
		// dk owns one native block at offset 0, allocated with new.
		void* block = *(void**)p_pThis;
		if (block != null)
		{
			delete(block);
			*(void**)p_pThis = null;
		}
	}

	internal unsafe static void ajy(PG_InterpolationEditorDialogManager* p_pThis)
	{
		// The manager holds its dialog through the gv handle at offset 0.
		aku((gv*)p_pThis);
	}
}
