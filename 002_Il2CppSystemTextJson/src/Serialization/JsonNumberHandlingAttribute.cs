/*
 * Wraps a native attribute holding a number-handling value. The static constructor resolves the
 * class and the backing-field handle, and the property reads and writes that enum directly in
 * native object memory at the field's runtime offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public sealed class JsonNumberHandlingAttribute : JsonAttribute
{
    /// <summary>
    /// Field handle, looked up by backing-field name once when the class is first used.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__Handling_k__BackingField;

    static JsonNumberHandlingAttribute()
    {
        Il2CppClassPointerStore<JsonNumberHandlingAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonNumberHandlingAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonNumberHandlingAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__Handling_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonNumberHandlingAttribute>.NativeClassPtr, "<Handling>k__BackingField");
    }

    public JsonNumberHandlingAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe JsonNumberHandling _Handling_k__BackingField
    {
        get
        {
            // The enum lives inline, so it is read by value and never null.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Handling_k__BackingField));
            return *(JsonNumberHandling*) ptr;
        }
        set
        {
            // This is a raw store with no write barrier, because no reference is written, and it
            // is not checked against defined enum members.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Handling_k__BackingField));
            *(JsonNumberHandling*) ptr = value;
        }
    }
}
