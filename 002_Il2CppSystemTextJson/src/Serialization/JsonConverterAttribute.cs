/*
 * Wraps a native attribute that stores a converter type and can produce a converter for a given
 * type. The static constructor resolves the class, a handle for the converter-type backing field
 * and two method handles. The constructor and CreateConverter each pass their single argument
 * through a one-slot native argument buffer, run the native method and rethrow native exceptions.
 * The backing-field property reads and writes the native object's memory directly at the field's
 * runtime offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public class JsonConverterAttribute : JsonAttribute
{
    private static readonly System.IntPtr NativeFieldInfoPtr__ConverterType_k__BackingField;
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Type_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_CreateConverter_Public_Virtual_New_JsonConverter_Type_0;

    static JsonConverterAttribute()
    {
        Il2CppClassPointerStore<JsonConverterAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonConverterAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__ConverterType_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonConverterAttribute>.NativeClassPtr, "<ConverterType>k__BackingField");
        NativeMethodInfoPtr__ctor_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterAttribute>.NativeClassPtr, 100664140);
        NativeMethodInfoPtr_CreateConverter_Public_Virtual_New_JsonConverter_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterAttribute>.NativeClassPtr, 100664141);
    }

    [CallerCount(210)]
    [CachedScanResults(RefRangeStart = 1517, RefRangeEnd = 1727, XrefRangeStart = 1517, XrefRangeEnd = 1727, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe virtual JsonConverter CreateConverter(Type typeToConvert)
    {
        // Throws early if this wrapper has no native object, before any native call is prepared.
        Il2CppObjectBaseToPtrNotNull(this);
        var il2cppException = default(nint);
        // One pointer-sized slot holds the single Type argument; a null Type is passed as a zero
        // pointer.
        nint* intPtr = stackalloc nint[1];
        *intPtr = Il2CppObjectBaseToPtr(typeToConvert);
        // The method is resolved against the object's runtime class, so a native subclass override
        // of CreateConverter runs instead of the base implementation.
        var intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateConverter_Public_Virtual_New_JsonConverter_Type_0), Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr, out il2cppException);
        Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        // A zero result maps to null; otherwise the object pool supplies a JsonConverter wrapper
        // for the returned pointer.
        return (intPtr2 == 0) ? null : Il2CppObjectPool.Get<JsonConverter>(intPtr2);
    }

    /// <summary>
    /// Allocates a native object, then runs the native one-argument constructor with converterType
    /// in the argument slot.
    /// </summary>
    [CallerCount(148)]
    [CachedScanResults(RefRangeStart = 202656, RefRangeEnd = 202804, XrefRangeStart = 202656, XrefRangeEnd = 202804, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonConverterAttribute(Type converterType) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterAttribute>.NativeClassPtr))
    {
        var il2cppException = default(nint);
        nint* intPtr = stackalloc nint[1];
        *intPtr = Il2CppObjectBaseToPtr(converterType);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_0, Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr, out il2cppException);
        Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public JsonConverterAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe Type _ConverterType_k__BackingField
    {
        get
        {
            // The field address is the object's base address plus the offset the runtime reports
            // for the backing field, and the value stored there is a native object pointer.
            var ptr = (nint) ((byte*) Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ConverterType_k__BackingField));
            var intPtr = *(nint*) ptr;
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<Type>(intPtr);
        }
        set
        {
            var intPtr = Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the GC write barrier rather than with a raw write, so the collector
            // sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint) ((byte*) intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ConverterType_k__BackingField)), Il2CppObjectBaseToPtr(value));
        }
    }
}
