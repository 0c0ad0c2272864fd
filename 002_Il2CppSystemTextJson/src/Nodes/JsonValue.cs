/*
 * Wrappers of System.Text.Json.dll's System.Text.Json.Nodes.JsonValue`1, which the files of this part use and no file held,
 * in this part's wrapper style: the class lookup, the pointer constructor and the members the files
 * call or override. Their methods have no token here, so they are found by name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Nodes
{
    public class JsonValue<TValue> : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_WriteTo;

        static JsonValue()
        {
            Il2CppClassPointerStore<JsonValue<TValue>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Nodes", "JsonValue`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TValue>.NativeClassPtr)) })).TypeHandle.value);
            NativeMethodInfoPtr_WriteTo = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonValue<TValue>>.NativeClassPtr, false, "WriteTo", "System.Void", "System.Text.Json.Utf8JsonWriter", "System.Text.Json.JsonSerializerOptions");
        }

        public JsonValue(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe void WriteTo(Utf8JsonWriter writer, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[2];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(writer);
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteTo), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
