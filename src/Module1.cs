/*
 * Declares the entry points through which managed code calls unmanaged functions, and holds the
 * startup, shutdown and handle-bookkeeping routines that run around those calls. Most extern
 * methods are implemented in unmanaged code and take raw pointers to native objects; a few bind by
 * name to KERNEL32.dll or to the "native" library. The GCHandle helpers write a handle's integer
 * value into the first eight bytes of a native object, so unmanaged memory can refer to a managed
 * object, and later read, retarget or free it. Module load goes through amq, which raises abb
 * before running ami and, on failure, lowers it again and throws ModuleLoadException with the
 * message last stored through amt; amm and amn lower the same count at unload, and whichever
 * brings it to zero calls aml after amj. A reference count in adm, raised by anc and lowered by
 * ane, guards creation of the object whose monitor anf and ang take, and both exit-list
 * initializers raise it before allocating.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// One of four progress fields, with aan, aaq and aay, and aly resets this one to Pending.
	/// FixedAddressValueType keeps each such static value-type field at one address for its whole
	/// lifetime, so a pointer taken to it stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State aai;

	/// <summary>
	/// alx clears this flag to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool aak;

	/// <summary>
	/// amb resets this field to Pending.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State aan;

	/// <summary>
	/// alz resets this field to Pending.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State aaq;

	/// <summary>
	/// Gate for amm. The first Interlocked.Exchange that swaps 0 for 1 runs the unload work. Every
	/// later call sees 1 and does nothing until alw sets the field back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int aat;

	/// <summary>
	/// amm skips all its work while this is 0; alv sets it to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int aav;

	/// <summary>
	/// ama resets this field to Pending.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State aay;

	/// <summary>
	/// Size that _initatexit_app_domain records for its exit list, set to 32 next to a 256-byte
	/// allocation.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Holds an EncodePointer result, not a plain address, so it must pass through DecodePointer
	/// before it is used as one.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* __onexitbegin_app_domain;

	/// <summary>
	/// Encoded end of the same list; _initatexit_app_domain starts it equal to the encoded
	/// beginning.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* __onexitend_app_domain;

	/// <summary>
	/// Number of anc calls not yet matched by ane. anc resets it to 0 whenever it creates the
	/// object, and ane calls ana when the count returns to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int adm;

	/// <summary>
	/// Raw GCHandle value that amw boxes back into a GCHandle. Null means no handle, and amx sets
	/// it to null before calling amy.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* adn;

	/// <summary>
	/// Reverses EncodePointer for the current process. The ReliabilityContract declares that it
	/// succeeds without corrupting state, which allows it to be called inside constrained regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Mixes a pointer with a per-process secret, so the stored value cannot be used as an address
	/// until DecodePointer restores it; both exit-list initializers store the start of their new
	/// block this way.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// MethodImplOptions.Unmanaged with no DllImport marks the method as implemented in unmanaged
	/// code inside the same image, and most declarations below follow that form. STAThread takes
	/// effect only when this method is the process entry point.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[STAThread]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint WinMainCRTStartup();

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as the method name. The argument is a byte count
	/// passed as ulong.
	/// </summary>
	[DllImport("native")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	/// <summary>
	/// PreserveSig returns the native value unchanged, with no HRESULT turned into an exception,
	/// and the same holds for every declaration that carries it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe dy* ann(PR_GraphicsContextManager* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PU_VertexInterpolation* anp(PR_LightBase* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PU_VertexInterpolation* anq(PR_LightBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void anr(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ans(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ant(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void anu(PR_LightBase* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* anv(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* anw(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* anx(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* any(PR_LightBase* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* anz(PR_LightBase* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_Color* aoa(PR_LightBase* p0, PC_Color* p1, double p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bc* aob(PR_LightBase* p0, bc* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe float aoc(PR_LightBase* p0, double p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe float aod(PR_LightBase* p0, double p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe float aoe(PR_LightBase* p0, double p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aof(PR_LightBase* p0, PC_Color p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aog(PR_LightBase* p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aoh(PR_LightBase* p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aoi(PR_LightBase* p0, float p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aoj(PR_LightBase* p0, bc* p1);

	/// <summary>
	/// UnmanagedType.U1 passes the bool as one byte holding 0 or 1 instead of the default four-byte
	/// Win32 BOOL, and the same applies wherever U1 appears below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aok(PR_LightBase* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aol(PR_LightBase* p0);

	/// <summary>
	/// SetLastError = true makes the marshaler save the thread's last Win32 error after the call,
	/// so Marshal.GetLastWin32Error can read it; with Cdecl the caller removes the arguments from
	/// the stack.
	/// </summary>
	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* aom(PR_Scene* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aon(PR_Scene* p0, PR_AnimatedCamera* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aoo(PR_Scene* p0, PR_LightBase* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aop(PC_String* p0, dk* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aoq(PR_Scene* p0, PC_String* p1, dk* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_LinearInterpolation* aor(PC_LinearInterpolation* p0, PC_String* p1);

	/// <summary>
	/// aos and aot bind by name to the native library; agq calls aot before its optional delete.
	/// </summary>
	[DllImport("native")]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PG_EditorCalculations* aos(PG_EditorCalculations* p0);

	[DllImport("native")]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aot(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe eb* aou(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe eb* aov(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe eb* aow(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe eb* aox(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe eb* aoy(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ed* aoz(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ed* apa(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ed* apb(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ed* apc(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ed* apd(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ed* ape(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ed* apf(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ed* apg(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe eb* aph(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe eb* api(PG_EditorCalculations* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe eb* apj(PG_EditorCalculations* p0);

	/// <summary>
	/// The return value is marshaled as one byte as well, and any nonzero byte reads as true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool apk(PG_EditorCalculations* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void apl(PG_EditorCalculations* p0, ec* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void apm(PG_EditorCalculations* p0, ec* p1, int p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apn(PG_EditorCalculations* p0, ec* p1, int p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void apo(PG_EditorCalculations* p0, ec* p1, int p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void app(PG_EditorCalculations* p0, PU_VertexInterpolation* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void apq(PG_EditorCalculations* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool apr(PG_EditorCalculations* p0, dx* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bd* aps(PG_EditorCalculations* p0, bd* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool apt(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void apu(PG_EditorCalculations* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bc* apv(PG_EditorCalculations* p0, bc* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bc* apw(PG_EditorCalculations* p0, bc* p1, PR_Camera* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bc* apx(PG_EditorCalculations* p0, bc* p1, PR_Camera* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bc* apy(PG_EditorCalculations* p0, bc* p1, PR_Camera* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe uint apz(PG_EditorCalculations* p0, PU_VertexInterpolation* p1, bc* p2, double p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bc* aqa(PG_EditorCalculations* p0, bc* p1, PR_LightBase* p2, double p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqb(PG_EditorCalculations* p0, PR_LightBase* p1, bc* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqc(PG_EditorCalculations* p0, PR_SpotLight* p1, bc* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bc* aqd(PG_EditorCalculations* p0, bc* p1, PR_LightBase* p2, double p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqe(PG_EditorCalculations* p0, PR_LightBase* p1, bc* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bc* aqf(PG_EditorCalculations* p0, bc* p1, PR_CubeMapPlacer* p2, double p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqg(PG_EditorCalculations* p0, PR_CubeMapPlacer* p1, bc* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqh(PG_EditorCalculations* p0, PR_Scene* p1, sbyte* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqi(PG_EditorCalculations* p0, PR_Scene* p1, uint p2);

	/// <summary>
	/// Receives bc by value, so the callee gets its own copy and changes to that copy do not reach
	/// the caller; aru and aof pass their structs the same way.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqj(PG_EditorCalculations* p0, PU_VertexInterpolation* p1, uint p2, bc p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern uint Log2OfPow2(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe dz* aqk(PU_InterpolationManager* p0);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// aey, agq and agt call this on the object pointer when bit 0 of their flags is set, and the
	/// pointer they return afterwards no longer refers to live memory.
	/// </summary>
	[DllImport("native")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_CubicBSplineInterpolation* aql(PC_CubicBSplineInterpolation* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PR_OmniLight* aqm(PR_OmniLight* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aqn(PR_OmniLight* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe double aqo(PR_SceneManager* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PR_ControllerCamera* aqp(PR_SceneManager* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aqq(PR_SceneManager* p0, PR_SceneCameraMode p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PR_AnimatedCamera* aqr(PR_SceneManager* p0, double p1, double p2, double p3, bc* p4, bc* p5, bc* p6, bc* p7);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ef* aqs(PR_SceneManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe dm* aqt(PR_SceneManager* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe dn* aqu(PR_SceneManager* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PR_Scene* aqv(PR_SceneManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PR_SpotLight* aqw(PR_SpotLight* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe float aqx(PR_SpotLight* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe float aqy(PR_SpotLight* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bc* aqz(PR_SpotLight* p0, bc* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe bd* ara(PR_SpotLight* p0, bd* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe uint arb(PR_SpotLight* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void arc(PR_SpotLight* p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ard(PR_SpotLight* p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void are(PR_SpotLight* p0, float p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arf(PR_SpotLight* p0, bd* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void arg(PR_SpotLight* p0, uint p1);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PA_AudioContext* arh(PA_AudioContextManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ari(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* arj(PC_String* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* ark(PC_String* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* arl(PC_String* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* arm(PC_String* p0, PC_String* p1, PC_String* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void arn(PE_Dispatcher* p0, PE_MessageType p1, PE_MessageSubType p2, void* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PR_CubeMapPlacer* aro(PR_CubeMapPlacer* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool arp(PR_CubeMapPlacer* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arq(PR_CubeMapPlacer* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bs* arr(PR_CubeMapPlacer* p0, bs* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* ars(PR_CubeMapPlacer* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe float art(PR_CubeMapPlacer* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void aru(PR_CubeMapPlacer* p0, bs p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void arv(PR_CubeMapPlacer* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void arw(PR_CubeMapPlacer* p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void arx(PR_CubeMapPlacer* p0, PC_String* p1, PU_VertexInterpolation* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ary(PR_CubeMapPlacer* p0, PR_Scene* p1, double p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arz(PR_CubeMapPlacer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool asa(PF_FileManager* p0, PC_String* p1, ulong* p2, sbyte** p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool asb(PF_FileManager* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_Color* asc(PC_Color* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void asd(PC_Color* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ase(PC_Color* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* asf(PC_Color* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint asg(sbyte* p0, uint p1);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Three overloads share the name ash. This one binds by its own name, while the sbyte* and
	/// ulong overloads below bind to the entry points named in their DllImport attributes, so the
	/// overload C# picks decides which native function runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* ash(PC_String* p0, PC_String* p1);

	[DllImport("native", EntryPoint = "ash_text")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* ash(PC_String* p0, sbyte* p1);

	/// <summary>
	/// ajk calls this overload with 0.
	/// </summary>
	[DllImport("native", EntryPoint = "ash_room")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* ash(PC_String* p0, ulong p1);

	[DllImport("native")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asi(PC_String* p0);

	/// <summary>
	/// agx reads the result of this call up to its first zero byte.
	/// </summary>
	[DllImport("native")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asj(PC_String* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ulong ask(PC_String* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe long asl(PC_String* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long asm(PC_String* p0, PC_String* p1, ulong p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* asn(PC_String* p0, PC_String* p1, PC_String* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* aso(PC_String* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* aso(PC_String* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* asp(PC_String* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asq(PC_String* p0, ulong* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PE_ApplicationManager* asr();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PR_GraphicsContextManager* ass(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PR_SceneManager* ast(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PR_MaterialManager* asu(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PE_Dispatcher* asv(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PA_AudioContextManager* asw(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PF_FileManager* asx(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PU_InterpolationManager* asy(PE_ApplicationManager* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* asz(PE_ApplicationManager* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ata(PE_ApplicationManager* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PU_VertexInterpolation* atb(PR_AnimatedCamera* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PU_VertexInterpolation* atc(PR_AnimatedCamera* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PU_VertexInterpolation* atd(PR_AnimatedCamera* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* ate(PR_AnimatedCamera* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* atf(PR_AnimatedCamera* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* atg(PR_AnimatedCamera* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ath(PR_AnimatedCamera* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PC_String* ati(PR_AnimatedCamera* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void atj(PR_AnimatedCamera* p0, PC_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PC_String* atk(PR_AnimatedCamera* p0, PC_String* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* atl(ulong p0);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std._Lockit* atm(std._Lockit* p0, int p1);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atn(std._Lockit* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ato(PE_Dispatcher* p0, PE_MessageType p1, PE_MessageReceiver* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void atp(PE_Dispatcher* p0, PE_MessageType p1, PE_MessageReceiver* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool atq(PF_FileManager* p0, PC_String* p1, dk* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* _getFiberPtrId();

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Copies the exception pointer held in _Rhs into e through __ExceptionPtrCopy and returns e so
	/// the assignment can be chained. e must already point to valid storage.
	/// </summary>
	[SpecialName]
	internal unsafe static std.exception_ptr* aer(std.exception_ptr* e, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(e, _Rhs);
		return e;
	}

	internal unsafe static void aev(std._Iterator_base12* p_pThis)
	{
	}

	/// <summary>
	/// Returns result without reading other, so nothing from other reaches result here.
	/// </summary>
	[SpecialName]
	internal unsafe static std.dc* aew(std.dc* result, std.dc* other)
	{
		return result;
	}

	/// <summary>
	/// Runs ahn on the object, then frees its memory with delete only when bit 0 of flags is set.
	/// flags 0 leaves the memory allocated, while 1 or 3 also deletes it. The same pointer comes
	/// back either way, so after a delete it must not be dereferenced.
	/// </summary>
	internal unsafe static void* aey(dk* p_pThis, uint flags)
	{
		ahn(p_pThis);
		// Only the low bit is tested; every other bit of flags is ignored.
		if ((flags & 1) != 0)
		{
			delete(p_pThis);
		}
		return p_pThis;
	}

	/// <summary>
	/// Same shape as aey, with aot as the first step: aot always runs, and delete runs only when
	/// bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* agq(PG_EditorCalculations* p_pThis, uint flags)
	{
		aot(p_pThis);
		if ((flags & 1) != 0)
		{
			delete(p_pThis);
		}
		return p_pThis;
	}

	/// <summary>
	/// Same shape again, with ajy run first and delete only for odd flags.
	/// </summary>
	internal unsafe static void* agt(PG_InterpolationEditorDialogManager* p_pThis, uint flags)
	{
		ajy(p_pThis);
		if ((flags & 1) != 0)
		{
			delete(p_pThis);
		}
		return p_pThis;
	}

	/// <summary>
	/// Converts both native strings to managed strings and shows them in a modal message box. The
	/// calling thread is blocked until the user closes the box.
	/// </summary>
	internal unsafe static void agx(PG_ManagedFacade* p_pThis, PC_String* p_sMessage, PC_String* p_sCaption)
	{
		// new string(sbyte*) reads up to the first zero byte and decodes with the system's default
		// ANSI code page. Characters outside that page do not survive the conversion.
		string message = new string(asj(p_sMessage));
		string caption = new string(asj(p_sCaption));
		System.Windows.Forms.MessageBox.Show(message, caption);
	}

	/// <summary>
	/// Does no work and returns its argument, so the memory keeps whatever bytes it already held;
	/// ahe, ahg and ajc behave the same way.
	/// </summary>
	internal unsafe static bd* ahc(bd* p_pThis)
	{
		return p_pThis;
	}

	/// <summary>
	/// Empty body: nothing is released, so the memory stays with whoever allocated it; ahf, ahh,
	/// aib and ajd are empty in the same way.
	/// </summary>
	internal unsafe static void ahd(bd* p_pThis)
	{
	}

	internal unsafe static bc* ahe(bc* p_pThis)
	{
		return p_pThis;
	}

	internal unsafe static void ahf(bc* p_pThis)
	{
	}

	internal unsafe static dx* ahg(dx* p_pThis)
	{
		return p_pThis;
	}

	internal unsafe static void ahh(dx* p_pThis)
	{
	}

	internal unsafe static void aib(ec* p_pThis)
	{
	}

	internal unsafe static bs* ajc(bs* p_pThis)
	{
		return p_pThis;
	}

	internal unsafe static void ajd(bs* p_pThis)
	{
	}

	/// <summary>
	/// Passes 0 to the ulong overload of ash, which binds to a different native entry point than
	/// the other two overloads.
	/// </summary>
	internal unsafe static void ajk(PC_String* p_pThis)
	{
		ash(p_pThis, 0uL);
	}

	/// <summary>
	/// Hands the address of akg to _atexit_m. Taking &amp;akg yields a managed function pointer,
	/// which C# permits only for a static method.
	/// </summary>
	internal unsafe static void akf()
	{
		_atexit_m(&akg);
	}

	/// <summary>
	/// Same registration for aki.
	/// </summary>
	internal unsafe static void akh()
	{
		_atexit_m(&aki);
	}

	/// <summary>
	/// Allocates a normal GCHandle for obj and writes its integer value into the first eight bytes
	/// at p_result. The handle keeps obj alive and reachable from unmanaged memory, so aku must run
	/// before the slot is overwritten; otherwise the handle can no longer be freed.
	/// </summary>
	internal unsafe static gv* akt(gv* p_result, object obj)
	{
		*(long*)p_result = (long)GCHandle.ToIntPtr(GCHandle.Alloc(obj));
		return p_result;
	}

	/// <summary>
	/// Frees the stored handle and then writes 0 into the slot. A second call would pass that 0 to
	/// GCHandle.FromIntPtr, which throws InvalidOperationException, so each handle must be freed
	/// exactly once.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void aku(gv* p_pThis)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)p_pThis));
		handle.Free();
		*(long*)p_pThis = 0L;
	}

	/// <summary>
	/// Reads the handle's target without freeing or changing the handle. A handle created by the
	/// overload below without an object yields null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static object akv(gv* p_pThis)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)p_pThis));
		return handle.Target;
	}

	/// <summary>
	/// Allocates a handle with a null target; alc or a later Target assignment can fill it in
	/// without allocating a second handle.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static gv* akt(gv* p_result)
	{
		*(long*)p_result = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return p_result;
	}

	/// <summary>
	/// Points p_pThis's own handle at the target of p_rhs's handle. The two slots still hold
	/// separate handles to the same object, so each needs its own aku, and retargeting one later
	/// does not affect the other. Both slots must already hold live handles.
	/// </summary>
	internal unsafe static gv* alc(gv* p_pThis, gv* p_rhs)
	{
		object obj = akv(p_rhs);
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)p_pThis));
		handle.Target = obj;
		return p_pThis;
	}

	/// <summary>
	/// __native_dllmain_reason uses uint.MaxValue to mean unset, and alf is true for every other
	/// value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool alf()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// True only when the reason is exactly 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool alg()
	{
		return __native_dllmain_reason == 1;
	}

	/// <summary>
	/// True only when the reason is exactly 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool alh()
	{
		return __native_dllmain_reason == 0;
	}

	/// <summary>
	/// True when the reason is unset or is any value other than 0 and 1. Tracing it: MaxValue
	/// returns at the first check, 0 and 1 give false, and 2 gives true. So for every value exactly
	/// one of alg, alh and ali is true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ali()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
	}

	/// <summary>
	/// Always throws and never returns. The exception carries both the failure that started the
	/// load error and the one raised during cleanup, in the order amn passes them.
	/// </summary>
	internal static void alj(Exception innerException, Exception nestedException)
	{
		throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Always throws ModuleLoadException with the given text, so code after a call to it is never
	/// reached.
	/// </summary>
	internal static void alk(string errorMessage)
	{
		throw new b.ModuleLoadException(errorMessage);
	}

	/// <summary>
	/// Same, keeping innerException as the cause; amq's catch uses this overload.
	/// </summary>
	internal static void alk(string errorMessage, Exception innerException)
	{
		throw new b.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Registers handler with _ModuleUninitializer; amh uses this to subscribe amm.
	/// </summary>
	internal static void all(EventHandler handler)
	{
		b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int alp(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True in either of two cases: alq() is true while aax is false, or alr() is true while aba is
	/// false and the native startup state is still __uninitialized. The || short-circuits, so alr
	/// is not called when the first case holds.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool als()
	{
		return (alq() && !aax) || (alr() && !aba && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool alt()
	{
		return aaz;
	}

	/// <summary>
	/// Once aav is 0, amm skips its work on every later event.
	/// </summary>
	internal static void alv()
	{
		aav = 0;
	}

	/// <summary>
	/// Reopens amm's gate, so the next event can win the exchange again.
	/// </summary>
	internal static void alw()
	{
		aat = 0;
	}

	internal static void alx()
	{
		aak = false;
	}

	/// <summary>
	/// aly, alz, ama and amb each reset one progress field to Pending and change nothing else.
	/// </summary>
	internal static void aly()
	{
		aai = b.Progress.State.Pending;
	}

	internal static void alz()
	{
		aaq = b.Progress.State.Pending;
	}

	internal static void ama()
	{
		aay = b.Progress.State.Pending;
	}

	internal static void amb()
	{
		aan = b.Progress.State.Pending;
	}

	/// <summary>
	/// Stores the failure message in this object's handle before calling alu. If alu throws, a
	/// handler that reads the message through amu, as amq's catch does, reports this step's text.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void amd(b.LanguageSupport* p_pThis)
	{
		amt((ho*)p_pThis, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		alu();
	}

	/// <summary>
	/// Same pattern for the unload subscription: the message is set first, then all registers amm.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void amh(b.LanguageSupport* p_pThis)
	{
		amt((ho*)p_pThis, "The C++ module failed to load during registration for the unload events.\n");
		all(amm);
	}

	/// <summary>
	/// amm and amn call this on every unload they handle, not only for the last domain.
	/// </summary>
	[SecurityCritical]
	internal static void amj()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback and clears aax. When abj is set, it also runs the C runtime's _cexit,
	/// returns the native startup state to __uninitialized and clears abj, so that part runs once
	/// until abj is set again. aba is cleared on every path, and cookie is ignored.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int amk(void* cookie)
	{
		_exit_callback();
		aax = false;
		if (abj)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			abj = false;
		}
		aba = false;
		return 0;
	}

	/// <summary>
	/// Unload handler registered by amh. It acts only while aav is nonzero, and the exchange on aat
	/// lets exactly one call through per reset. That call decrements abb, runs amj, and calls aml
	/// only if the count reached 0. Example: abb 2 becomes 1, so only amj runs; abb 1 becomes 0, so
	/// amj and then aml run.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void amm(object source, EventArgs arguments)
	{
		if (aav != 0)
		{
			if (Interlocked.Exchange(ref aat, 1) == 0)
			{
				// The decrement happens before amj, so the count is already lowered even if amj
				// throws.
				bool lastDomain = Interlocked.Decrement(ref abb) == 0;
				amj();
				if (lastDomain)
				{
					aml();
				}
			}
		}
	}

	/// <summary>
	/// Undoes amq's increment after a failed load, running amj and, when the count reaches 0, aml.
	/// If that cleanup throws, alj wraps the original failure and the new one into a single
	/// ModuleLoadExceptionHandlerException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void amn(b.LanguageSupport* p_pThis, Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref abb) == 0;
			amj();
			if (lastDomain)
			{
				aml();
			}
		}
		catch (Exception nestedException)
		{
			alj(innerException, nestedException);
		}
	}

	/// <summary>
	/// Gives the object a fresh handle with no target through amr; until amt runs, amu returns
	/// null.
	/// </summary>
	[SecurityCritical]
	internal unsafe static b.LanguageSupport* amo(b.LanguageSupport* p_pThis)
	{
		amr((ho*)p_pThis);
		return p_pThis;
	}

	/// <summary>
	/// Frees that handle through ams, after which the slot holds 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void amp(b.LanguageSupport* p_pThis)
	{
		ams((ho*)p_pThis);
	}

	/// <summary>
	/// Load path: stores a generic failure message, raises abb, then runs ami. On any exception the
	/// count is lowered again only if it had been raised, and alk then throws ModuleLoadException
	/// with the message last stored through amt and the original exception as its cause.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void amq(b.LanguageSupport* p_pThis)
	{
		// Records whether abb was incremented, so the catch undoes only an increment that actually
		// happened.
		bool countRaised = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// Runs before the increment, so if it throws, countRaised is still false and the catch
			// skips amn.
			amt((ho*)p_pThis, "The C++ module failed to load.\n");
			// The empty try with the work in finally makes both updates below one
			// step that a thread abort cannot split. The catch below therefore undoes the count
			// exactly when it was raised.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref abb);
				countRaised = true;
			}
			// Runs after the count is raised, so the catch undoes the count through amn if this
			// call fails.
			ami(p_pThis);
		}
		catch (Exception innerException)
		{
			if (countRaised)
			{
				// If amn's cleanup fails, alj throws from inside amn and alk below is never
				// reached.
				amn(p_pThis, innerException);
			}
			// amu returns the message most recently stored with amt for this object: the generic
			// one unless a later amt call replaced it.
			alk(amu((ho*)p_pThis), innerException);
		}
	}

	/// <summary>
	/// Allocates a GCHandle with no target and stores its value in the object's first eight bytes,
	/// so amt can later set the target without a new allocation.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ho* amr(ho* p_pThis)
	{
		*(long*)p_pThis = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return p_pThis;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. As with aku, a second call passes 0 to
	/// GCHandle.FromIntPtr, which then throws.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void ams(ho* p_pThis)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)p_pThis));
		handle.Free();
		*(long*)p_pThis = 0L;
	}

	/// <summary>
	/// Replaces the handle's target with message, dropping any earlier one, and returns the same
	/// pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ho* amt(ho* p_pThis, string message)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)p_pThis));
		handle.Target = message;
		return p_pThis;
	}

	/// <summary>
	/// Casts the target to string. The result is null when no message was stored, and the cast
	/// throws InvalidCastException if the target is some other type.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string amu(ho* p_pThis)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)p_pThis));
		return (string)handle.Target;
	}

	/// <summary>
	/// Boxes the handle value in adn as a ValueType, or returns null when adn is null, so callers
	/// can tell an absent handle from a present one.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType amw()
	{
		if (adn != null)
		{
			return GCHandle.FromIntPtr(new IntPtr(adn));
		}
		return null;
	}

	/// <summary>
	/// Clears adn before handing value to amy, so amw returns null until adn is set again.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void amx(object value)
	{
		adn = null;
		amy(value);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool anb()
	{
		return amz() != null;
	}

	/// <summary>
	/// Raises the reference count, first creating the object if amz has none. Creation resets adm
	/// to 0, so the first call leaves the count at 1; with the object already present, three calls
	/// take it from 0 to 3.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void anc()
	{
		if (!anb())
		{
			amx(new object());
			adm = 0;
		}
		adm++;
	}

	/// <summary>
	/// Lowers the count and calls ana when it reaches 0. After two anc calls, the second ane is the
	/// one that calls ana. A call made with adm already at 0 takes it to -1 and does not call ana.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ane()
	{
		adm--;
		if (adm == 0)
		{
			ana();
		}
	}

	/// <summary>
	/// Takes the monitor of amz's object, blocking while another thread holds it; the same thread
	/// may enter again. Monitor.Enter throws ArgumentNullException on null, which anh avoids by
	/// checking anb first.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void anf()
	{
		object sync = amz();
		Monitor.Enter(sync);
	}

	/// <summary>
	/// The calling thread must hold the monitor, or Monitor.Exit throws
	/// SynchronizationLockException.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ang()
	{
		object obj = amz();
		Monitor.Exit(obj);
	}

	/// <summary>
	/// Locks only when the object exists and reports whether it did, so the caller knows whether a
	/// matching ani is needed.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool anh()
	{
		bool result = false;
		if (anb())
		{
			anf();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Unlocks only when the object exists; true means Exit was called.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ani()
	{
		bool result = false;
		if (anb())
		{
			ang();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Raises the count, which creates the object if needed, then reports whether the object now
	/// exists.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool anj()
	{
		anc();
		return anb();
	}

	/// <summary>
	/// Matches one earlier anj by lowering the count.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ank()
	{
		ane();
	}

	/// <summary>
	/// When anj succeeds, allocates a 256-byte unmanaged block, stores its encoded start in both
	/// adk and adl, records 32 in adj and returns 1; otherwise it returns 0 and allocates nothing.
	/// Every call raises adm through anj.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (anj())
		{
			// AllocHGlobal throws OutOfMemoryException rather than returning zero, so no null
			// check follows. The block is not released here, and freeing it needs
			// Marshal.FreeHGlobal on the decoded pointer.
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			adk = EncodePointer(intPtr.ToPointer());
			adl = adk;
			adj = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup for the app-domain list fields, except that it returns 1 even when anj reports
	/// false.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (anj())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Handle of the module that defines b.ThisModule; anm resolves its tokens against this module.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle anl()
	{
		return typeof(b.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the function-pointer value as a metadata method token: it is cast to int, resolved in
	/// the module from anl, and the method's native entry address is returned as a callable
	/// pointer. Only the low 32 bits count, and a token that is not valid in that module makes
	/// ResolveMethodHandle throw ArgumentOutOfRangeException.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> anm(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = anl();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
