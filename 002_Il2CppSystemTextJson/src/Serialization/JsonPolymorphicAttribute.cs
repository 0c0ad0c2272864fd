/*
 * Wraps a native attribute describing polymorphic serialization: a discriminator property name, an
 * unknown-derived-type handling value and a flag for unrecognized discriminators. The static
 * constructor resolves the class and looks up all three field handles by name. Each property
 * computes the field address from the object's base address plus the runtime offset. The string
 * field is converted between native and managed strings and written through the GC write barrier,
 * while the enum and bool fields are read and written raw.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public sealed class JsonPolymorphicAttribute : JsonAttribute
{
    /// <summary>
    /// Three field handles, resolved once; the offsets are requested from the runtime on every
    /// access.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__TypeDiscriminatorPropertyName_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__UnknownDerivedTypeHandling_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__IgnoreUnrecognizedTypeDiscriminators_k__BackingField;

    static JsonPolymorphicAttribute()
    {
        Il2CppClassPointerStore<JsonPolymorphicAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonPolymorphicAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonPolymorphicAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__TypeDiscriminatorPropertyName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonPolymorphicAttribute>.NativeClassPtr, "<TypeDiscriminatorPropertyName>k__BackingField");
        NativeFieldInfoPtr__UnknownDerivedTypeHandling_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonPolymorphicAttribute>.NativeClassPtr, "<UnknownDerivedTypeHandling>k__BackingField");
        NativeFieldInfoPtr__IgnoreUnrecognizedTypeDiscriminators_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonPolymorphicAttribute>.NativeClassPtr, "<IgnoreUnrecognizedTypeDiscriminators>k__BackingField");
    }

    public JsonPolymorphicAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe string _TypeDiscriminatorPropertyName_k__BackingField
    {
        get
        {
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TypeDiscriminatorPropertyName_k__BackingField));
            // The field holds a native string pointer, and every read converts it into a new
            // managed string.
            return IL2CPP.Il2CppStringToManaged(*(nint*) ptr);
        }
        set
        {
            var intPtr = Il2CppObjectBaseToPtrNotNull(this);
            // The managed value is first copied into a new native string, and that pointer is
            // stored through the write barrier, so each assignment allocates a fresh native
            // string.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint) ((byte*) intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TypeDiscriminatorPropertyName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe JsonUnknownDerivedTypeHandling _UnknownDerivedTypeHandling_k__BackingField
    {
        get
        {
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UnknownDerivedTypeHandling_k__BackingField));
            // The enum is stored inline and read by value.
            return *(JsonUnknownDerivedTypeHandling*) ptr;
        }
        set
        {
            // This is a raw store with no barrier, since no reference is involved.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UnknownDerivedTypeHandling_k__BackingField));
            *(JsonUnknownDerivedTypeHandling*) ptr = value;
        }
    }

    public unsafe bool _IgnoreUnrecognizedTypeDiscriminators_k__BackingField
    {
        get
        {
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IgnoreUnrecognizedTypeDiscriminators_k__BackingField));
            // The flag is read as a one-byte bool at the field offset.
            return *(bool*) ptr;
        }
        set
        {
            // This is a raw one-byte store, the same pattern as the enum fields.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IgnoreUnrecognizedTypeDiscriminators_k__BackingField));
            *(bool*) ptr = value;
        }
    }
}
