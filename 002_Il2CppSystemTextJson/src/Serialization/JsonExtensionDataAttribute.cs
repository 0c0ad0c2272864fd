/*
 * Exposes a native JSON serialization attribute with no fields or methods of its own: the static
 * constructor resolves and initializes its class, and wrappers come only from existing native
 * object pointers.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization;

public sealed class JsonExtensionDataAttribute : JsonAttribute
{
    static JsonExtensionDataAttribute()
    {
        Il2CppClassPointerStore<JsonExtensionDataAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonExtensionDataAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonExtensionDataAttribute>.NativeClassPtr);
    }

    public JsonExtensionDataAttribute(System.IntPtr pointer) : base(pointer)
    {
    }
}
