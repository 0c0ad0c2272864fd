/*
 * Wraps a native attribute holding a derived type and a type discriminator object, and exposes
 * both backing fields as properties. The static constructor resolves the class and looks up each
 * field handle by name. The getters add the runtime field offset to the object's base address and
 * read the stored pointer, and the setters store through the GC write barrier. Only the pointer
 * constructor is exposed, so instances wrap existing native objects.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public class JsonDerivedTypeAttribute : JsonAttribute
{
    /// <summary>
    /// Field handles are resolved once, by backing-field name; the offsets themselves are requested
    /// from the runtime on every access.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__DerivedType_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__TypeDiscriminator_k__BackingField;

    static JsonDerivedTypeAttribute()
    {
        Il2CppClassPointerStore<JsonDerivedTypeAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonDerivedTypeAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonDerivedTypeAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__DerivedType_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonDerivedTypeAttribute>.NativeClassPtr, "<DerivedType>k__BackingField");
        NativeFieldInfoPtr__TypeDiscriminator_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonDerivedTypeAttribute>.NativeClassPtr, "<TypeDiscriminator>k__BackingField");
    }

    public JsonDerivedTypeAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe Type _DerivedType_k__BackingField
    {
        get
        {
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DerivedType_k__BackingField));
            var intPtr = *(nint*) ptr;
            // A zero pointer means no type is set and yields null; otherwise the pooled Type
            // wrapper is returned.
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<Type>(intPtr);
        }
        set
        {
            var intPtr = Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier keeps the collector aware of the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint) ((byte*) intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DerivedType_k__BackingField)), Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The discriminator is stored as any object, so the getter only ever returns a plain
    /// Il2CppSystem.Object wrapper.
    /// </summary>
    public unsafe Object _TypeDiscriminator_k__BackingField
    {
        get
        {
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TypeDiscriminator_k__BackingField));
            var intPtr = *(nint*) ptr;
            // Zero maps to null, matching the derived-type getter.
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
        }
        set
        {
            var intPtr = Il2CppObjectBaseToPtrNotNull(this);
            // This is the same barrier-protected store as the derived-type setter, aimed at the
            // discriminator field's offset.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint) ((byte*) intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TypeDiscriminator_k__BackingField)), Il2CppObjectBaseToPtr(value));
        }
    }
}
