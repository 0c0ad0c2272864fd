/*
 * Wraps a native attribute carrying an ignore condition. The static constructor resolves the
 * class, the condition backing field, and the method handles for the condition getter and the
 * parameterless constructor. Condition calls the native getter and unboxes its result. The
 * backing-field property reads and writes the enum directly at the field offset, bypassing the
 * native getter.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public sealed class JsonIgnoreAttribute : JsonAttribute
{
    /// <summary>
    /// Field handle and two method handles, all resolved once in the static constructor.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__Condition_k__BackingField;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Condition_Public_get_JsonIgnoreCondition_0;
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonIgnoreAttribute()
    {
        Il2CppClassPointerStore<JsonIgnoreAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonIgnoreAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonIgnoreAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__Condition_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonIgnoreAttribute>.NativeClassPtr, "<Condition>k__BackingField");
        NativeMethodInfoPtr_get_Condition_Public_get_JsonIgnoreCondition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonIgnoreAttribute>.NativeClassPtr, 100664142);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonIgnoreAttribute>.NativeClassPtr, 100664143);
    }

    public unsafe JsonIgnoreCondition Condition
    {
        [CallerCount(28)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 28, XrefRangeStart = 0, XrefRangeEnd = 28, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // Throws before invoking if the wrapper has no native object.
            Il2CppObjectBaseToPtrNotNull(this);
            var il2cppException = default(nint);
            var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Condition_Public_get_JsonIgnoreCondition_0, Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // The invoke returns a boxed enum; unboxing yields a pointer to its payload, which is
            // read as a JsonIgnoreCondition.
            return *(JsonIgnoreCondition*) IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }

    /// <summary>
    /// Allocates a native object and runs the native parameterless constructor, so the condition
    /// starts at whatever that constructor sets.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 630054, RefRangeEnd = 630056, XrefRangeStart = 630054, XrefRangeEnd = 630056, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonIgnoreAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonIgnoreAttribute>.NativeClassPtr))
    {
        var il2cppException = default(nint);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor.
    /// </summary>
    public JsonIgnoreAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe JsonIgnoreCondition _Condition_k__BackingField
    {
        get
        {
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Condition_k__BackingField));
            // The enum is stored inline in the object, so it is read by value, with no pool lookup
            // or null case.
            return *(JsonIgnoreCondition*) ptr;
        }
        set
        {
            // This is a plain store with no write barrier, since no object reference is written.
            // Any enum value is accepted, including one with no defined name.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Condition_k__BackingField));
            *(JsonIgnoreCondition*) ptr = value;
        }
    }
}
