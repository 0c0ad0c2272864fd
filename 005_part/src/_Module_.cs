/*
 * Wraps the native IL2CPP "<Module>" class of System.Data.dll in a managed proxy. The static
 * constructor caches its class pointer, instances wrap existing native objects, and Il2CppType
 * builds a runtime Type from that cached pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppSystem;
using Il2CppSystem.Xml;
using Il2CppSystem.Numerics;

[ObfuscatedName("<Module>")]
public class _Module_ : Il2CppObjectBase
{
    static _Module_()
    {
        Il2CppClassPointerStore<_Module_>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Data.dll", "", "<Module>");
    }

    public _Module_(System.IntPtr pointer)
        : base(pointer)
    {
    }

    [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            // Converts the cached class pointer to its native type handle, then to an
            // Il2CppSystem.Type object.
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<_Module_>.NativeClassPtr));
        }
    }
}
