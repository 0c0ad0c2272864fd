/*
 * Reads DateTimeOffset values from JSON by forwarding to the native converter of the same name. A
 * one-time static constructor resolves the native class and handles for its Read method and
 * constructor. Every later call packs its arguments into a pointer array, invokes the native
 * method, and rethrows any native exception before the result is unboxed.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;


namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterDateTimeOffset : JsonConverter<DateTimeOffset>
{
    #region Native Fields / Methods
    
    /// <summary>
    /// Looked up once by token in the static constructor; Read invokes the native method through
    /// it.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_DateTimeOffset_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static JsonConverterDateTimeOffset()
    {
        Il2CppClassPointerStore<JsonConverterDateTimeOffset>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterDateTimeOffset");
        // Initializes the native class, which runs its static setup in the runtime, before its
        // methods are resolved or any instance is created.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterDateTimeOffset>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_DateTimeOffset_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDateTimeOffset>.NativeClassPtr, 100664179);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDateTimeOffset>.NativeClassPtr, 100664180);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005164, XrefRangeEnd = 2005165, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override DateTimeOffset Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions? options)
    {
        var ___this = this.Pointer;
        var ___reader = IL2CPP.Il2CppObjectBaseToPtrNotNull(reader);
        var ___typeToConvert = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        var ___options = IL2CPP.Il2CppObjectBaseToPtr(options);
        
        // The reader is a value type, so the native side gets a pointer into its unboxed data
        // rather than the object pointer. A null type or options arrives as a zero pointer.
        nint* __params = stackalloc nint[3]
        {
            IL2CPP.il2cpp_object_unbox(___reader),
            ___typeToConvert,
            ___options,
        };
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_DateTimeOffset_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, ___this, (void**)__params, out var __exception);
        // This must run before the return value is unboxed, because a native exception leaves no
        // valid result to read.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The result comes back boxed; it is unboxed and copied out as a DateTimeOffset.
        return (*(DateTimeOffset*)IL2CPP.il2cpp_object_unbox(returnMarshaled));
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005165, XrefRangeEnd = 2005166, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterDateTimeOffset() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterDateTimeOffset>.NativeClassPtr))
    {
        // Native construction happens in two steps: il2cpp_object_new in the chained constructor
        // allocates the object, and this call initializes it with no arguments.
        var ___this = this.Pointer;
        var __params = (void*)null;
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    #endregion
    /// <summary>
    /// Used to wrap an existing native instance, for example one returned from native code.
    /// </summary>
    public JsonConverterDateTimeOffset(nint pointer) : base(pointer)
    {
    }
}
