using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native classes and enums of the engine that the module names. Their layout is the native half's: the
// module only passes them by pointer or by value, and only the sizes it relies on are given here.

[NativeCppClass]
internal struct PA_AudioContext
{
}

[NativeCppClass]
internal struct PA_AudioContextManager
{
}

[NativeCppClass]
internal struct PC_Color
{
}

[NativeCppClass]
internal struct PC_CubicBSplineInterpolation
{
}

[NativeCppClass]
internal struct PC_LinearInterpolation
{
}

[NativeCppClass]
internal struct PE_ApplicationManager
{
}

[NativeCppClass]
internal struct PE_Dispatcher
{
}

[NativeCppClass]
internal struct PE_MessageReceiver
{
}

[NativeCppClass]
internal struct PF_FileManager
{
}

[NativeCppClass]
internal struct PG_ManagedFacade
{
}

[NativeCppClass]
internal struct PR_AnimatedCamera
{
}

[NativeCppClass]
internal struct PR_Camera
{
}

[NativeCppClass]
internal struct PR_ControllerCamera
{
}

[NativeCppClass]
internal struct PR_CubeMapPlacer
{
}

[NativeCppClass]
internal struct PR_GraphicsContextManager
{
}

[NativeCppClass]
internal struct PR_LightBase
{
}

[NativeCppClass]
internal struct PR_MaterialManager
{
}

[NativeCppClass]
internal struct PR_OmniLight
{
}

[NativeCppClass]
internal struct PR_Scene
{
}

[NativeCppClass]
internal struct PR_SceneManager
{
}

[NativeCppClass]
internal struct PR_SpotLight
{
}

[NativeCppClass]
internal struct PU_InterpolationManager
{
}

[NativeCppClass]
internal struct PU_VertexInterpolation
{
}

[NativeCppClass]
internal struct bc
{
}

[NativeCppClass]
internal struct bd
{
}

[NativeCppClass]
internal struct bs
{
}

[NativeCppClass]
internal struct dm
{
}

[NativeCppClass]
internal struct dn
{
}

[NativeCppClass]
internal struct dx
{
}

[NativeCppClass]
internal struct dy
{
}

[NativeCppClass]
internal struct dz
{
}

[NativeCppClass]
internal struct eb
{
}

[NativeCppClass]
internal struct ec
{
}

[NativeCppClass]
internal struct ed
{
}

[NativeCppClass]
internal struct ef
{
}

[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

/// <summary>
/// Holds one native block at offset 0, allocated with new and freed by ahn.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct dk
{
}

/// <summary>
/// Its native working state, one pointer that aos sets up and aot releases.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PG_EditorCalculations
{
}

/// <summary>
/// Holds its dialog through a gv handle at offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PG_InterpolationEditorDialogManager
{
}

/// <summary>
/// The native string: a pointer to its zero-terminated text, then its length.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct PC_String
{
}

/// <summary>
/// The raw IntPtr of one GCHandle, read and written as a long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gv
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ho
{
}

internal enum PE_MessageType
{
}

internal enum PE_MessageSubType
{
}

internal enum PR_SceneCameraMode
{
}

internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

namespace std
{
	[NativeCppClass]
	internal struct _Lockit
	{
	}

	[NativeCppClass]
	internal struct _Iterator_base12
	{
	}

	[NativeCppClass]
	internal struct dc
	{
	}

	/// <summary>
	/// Two pointers, copied together by __ExceptionPtrCopy.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct exception_ptr
	{
	}
}
