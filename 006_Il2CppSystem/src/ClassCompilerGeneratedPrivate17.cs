/*
 * Wraps the native "<Module>" class of System.Core.dll as a managed proxy: the static constructor
 * stores its class pointer, and Il2CppType reads that pointer back as a runtime Type.
 */
using System;

using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;


[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("<Module>")]
public class ClassCompilerGeneratedPrivate17 : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    /// <summary>
    /// Runs before any use of this class, so NativeClassPtr is set before Il2CppType reads it.
    /// </summary>
    static ClassCompilerGeneratedPrivate17() { Il2CppInterop.Runtime.Il2CppClassPointerStore<ClassCompilerGeneratedPrivate17>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "", "<Module>"); }

    public ClassCompilerGeneratedPrivate17(System.IntPtr pointer) : base(pointer) { }

	[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType
	{
		get
		{
			// Converts the stored class pointer to a native type handle, then wraps that handle as
			// a Type.
			return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate17>.NativeClassPtr));
		}
	}



}
