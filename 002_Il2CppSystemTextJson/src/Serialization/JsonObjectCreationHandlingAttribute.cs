/*
 * Wraps a native attribute holding an object-creation handling value. The static constructor
 * resolves the class and the backing-field handle, and the property then reads and writes the enum
 * directly at that field's runtime offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public sealed class JsonObjectCreationHandlingAttribute : JsonAttribute
{
    /// <summary>
    /// Field handle, looked up by backing-field name once in the static constructor.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__Handling_k__BackingField;

    static JsonObjectCreationHandlingAttribute()
    {
        Il2CppClassPointerStore<JsonObjectCreationHandlingAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonObjectCreationHandlingAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonObjectCreationHandlingAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__Handling_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonObjectCreationHandlingAttribute>.NativeClassPtr, "<Handling>k__BackingField");
    }

    public JsonObjectCreationHandlingAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe JsonObjectCreationHandling _Handling_k__BackingField
    {
        get
        {
            // The field address is the object's base address plus the runtime-reported offset, and
            // the enum is read by value from there.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Handling_k__BackingField));
            return *(JsonObjectCreationHandling*) ptr;
        }
        set
        {
            // This is a raw store with no write barrier or validation; it is enough because the
            // field holds a value type, not a reference.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Handling_k__BackingField));
            *(JsonObjectCreationHandling*) ptr = value;
        }
    }
}
