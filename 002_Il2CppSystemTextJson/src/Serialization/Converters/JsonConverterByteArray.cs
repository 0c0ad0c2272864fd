/*
 * Wraps the native byte array converter so managed code can read a JSON value into a native byte
 * array. The static constructor looks up the native class and the Read and constructor handles
 * once. Read passes the reader by reference along with the type and the options, and rethrows any
 * native exception. It then maps the returned array pointer to null or to a pooled array wrapper.
 * The parameterless constructor makes a new native converter, and the pointer constructor adopts
 * an existing one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterByteArray : JsonConverter<Il2CppStructArray<byte>>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Il2CppStructArray_1_Byte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static JsonConverterByteArray()
    {
        // Must run before the lookups below, which take the class pointer from this store.
        Il2CppClassPointerStore<JsonConverterByteArray>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterByteArray");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterByteArray>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Il2CppStructArray_1_Byte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterByteArray>.NativeClassPtr, 100664173);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterByteArray>.NativeClassPtr, 100664174);
    }
    
    /// <summary>
    /// Unlike the scalar converters, the result is a reference and may be null, so nothing is
    /// unboxed.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005158, XrefRangeEnd = 2005159, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override Il2CppStructArray<byte> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        
        nint* __args = stackalloc nint[3];
        // The reader's native box is unboxed so the native method gets the struct's address as its
        // by-ref argument and operates on that object in place.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        // Type and options may be null and are then passed as zero pointers.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Il2CppStructArray_1_Byte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out nint __exception);
        // Raised before the result is inspected, so a failed read never yields a wrapper.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // A zero pointer means the native method returned null and maps to null. Any other pointer
        // is mapped to its managed wrapper through the object pool, typed as a struct array of
        // bytes.
        return __result == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppStructArray<byte>>(__result);
    }
    
    /// <summary>
    /// Allocates the native object, binds the wrapper to it, then runs the native constructor with
    /// a null argument buffer, since that constructor takes no arguments.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005159, XrefRangeEnd = 2005160, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonConverterByteArray() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterByteArray>.NativeClassPtr))
    {
        void** __args = null;
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, out nint __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Adopts an existing native converter without running its native constructor, as the chained
    /// call above relies on.
    /// </summary>
    public JsonConverterByteArray(nint pointer) : base(pointer) { }
}
