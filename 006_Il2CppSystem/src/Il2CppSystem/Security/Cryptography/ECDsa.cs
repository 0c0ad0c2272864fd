/*
 * Binds this managed ECDsa wrapper to the native ECDsa class in System.Core.dll, which the static
 * constructor looks up and initializes before any wrapper is used.
 */
using System;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.Security.Cryptography;

public class ECDsa : AsymmetricAlgorithm
{
    static ECDsa()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ECDsa>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", "ECDsa");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ECDsa>.NativeClassPtr);
    }

    /// <summary>
    /// Wraps an existing native object; the pointer goes to the base class unchanged.
    /// </summary>
    public ECDsa(IntPtr pointer) : base(pointer) { }
}
