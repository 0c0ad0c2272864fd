/*
 * Wraps the native JsonRequiredAttribute class, which declares no fields or methods of its own
 * here. Its static constructor only stores the native class pointer and initializes the class, and
 * instances wrap a native object pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.JsonRequiredAttribute
    public sealed unsafe class JsonRequiredAttribute : Il2CppSystem.Text.Json.Serialization.JsonAttribute
    {
        public JsonRequiredAttribute(System.IntPtr pointer) : base(pointer) { }
        static JsonRequiredAttribute()
        {
            // Registers the native class pointer, which other code uses to find this wrapper's
            // native class.
            Il2CppClassPointerStore<JsonRequiredAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonRequiredAttribute");
            // Runs the native class initializer before any instance is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonRequiredAttribute>.NativeClassPtr);
        }
    }
}
