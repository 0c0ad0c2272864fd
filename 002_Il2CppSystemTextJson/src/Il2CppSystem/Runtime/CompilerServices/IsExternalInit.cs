/*
 * Resolves and initializes the native IsExternalInit class from System.Text.Json.dll when the type
 * is first used; the wrapper itself adds only a pointer constructor.
 */
using System;

namespace Il2CppSystem.Runtime.CompilerServices;

using IntPtr = System.IntPtr;

public abstract class IsExternalInit : Il2CppSystem.Object
{
    public IsExternalInit(IntPtr pointer) : base(pointer)
    {
    }

    static IsExternalInit()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IsExternalInit>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Runtime.CompilerServices", "IsExternalInit");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsExternalInit>.NativeClassPtr);
    }
}
