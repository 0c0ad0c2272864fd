/*
 * Exposes the native PipeAccessRule class to managed code as a wrapper around an existing native
 * object pointer. The static constructor runs on first use of the type. It records the native
 * class pointer, initializes the class in the runtime and resolves three method handles by
 * metadata token into the static fields. Those steps must finish before any of the fields are
 * read.
 */
namespace Il2CppSystem.IO.Pipes;

public sealed class PipeAccessRule : Il2CppSystem.Security.AccessControl.AccessRule
{
	private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_IdentityReference_PipeAccessRights_AccessControlType_0;

	private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Internal_Void_IdentityReference_Int32_Boolean_AccessControlType_0;

	private static readonly System.IntPtr NativeMethodInfoPtr_AccessMaskFromRights_Internal_Static_Int32_PipeAccessRights_AccessControlType_0;

	// Constructors
	static PipeAccessRule()
	{
		// Finds the class by assembly, namespace and name and stores the pointer where the interop
		// layer looks it up for this wrapper type; the lookups that follow depend on it being set
		// first.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeAccessRule>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.Pipes", "PipeAccessRule");
		// Runs the native class's static initialization before any of its methods are resolved.
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeAccessRule>.NativeClassPtr);
		// Each handle is looked up on the stored class pointer by token, so the tokens must match
		// the loaded assembly's metadata.
		Il2CppSystem.IO.Pipes.PipeAccessRule.NativeMethodInfoPtr__ctor_Public_Void_IdentityReference_PipeAccessRights_AccessControlType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeAccessRule>.NativeClassPtr, 100666621);
		Il2CppSystem.IO.Pipes.PipeAccessRule.NativeMethodInfoPtr__ctor_Internal_Void_IdentityReference_Int32_Boolean_AccessControlType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeAccessRule>.NativeClassPtr, 100666622);
		Il2CppSystem.IO.Pipes.PipeAccessRule.NativeMethodInfoPtr_AccessMaskFromRights_Internal_Static_Int32_PipeAccessRights_AccessControlType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeAccessRule>.NativeClassPtr, 100666623);
	}

	/// <summary>
	/// Wraps an already allocated native object; no native constructor runs here.
	/// </summary>
	public PipeAccessRule(System.IntPtr pointer) : base(pointer)
	{
	}
}
