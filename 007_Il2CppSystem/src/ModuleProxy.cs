/*
 * Exposes the native IL2CPP "<Module>" class of System.dll as a managed proxy. The static
 * constructor looks up and caches its class pointer, instances wrap existing native object
 * pointers, and the type property builds a Type from that cached pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

[ObfuscatedName("<Module>")]
public class ModuleProxy : Il2CppObjectBase
{
	static ModuleProxy()
	{
		// Runs before any instance or static member is used, so the getter below reads the pointer
		// set here; the namespace argument is empty because "<Module>" has none.
		Il2CppClassPointerStore<ModuleProxy>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "", "<Module>");
	}

	public ModuleProxy(IntPtr a) : base(a)
	{
	}

	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType
	{
		get
		{
			return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ModuleProxy>.NativeClassPtr));
		}
	}
}
