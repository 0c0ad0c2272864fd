/*
 * Reads double values from JSON by calling into the native runtime's converter. The static
 * constructor fixes the native class pointer and two method handles. Read and the parameterless
 * constructor both use those handles to invoke native code and then check for a native exception
 * before going on.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;


namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterDouble : JsonConverter<double>
{
    #region Native Fields / Methods
    
    /// <summary>
    /// Handle for the native Read method, resolved by token from the class found in the static
    /// constructor.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Double_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static JsonConverterDouble()
    {
        Il2CppClassPointerStore<JsonConverterDouble>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterDouble");
        // Class initialization has to happen before the handles are used. Otherwise native calls
        // could run against a class whose static state is not set up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterDouble>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Double_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDouble>.NativeClassPtr, 100664183);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDouble>.NativeClassPtr, 100664184);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005168, XrefRangeEnd = 2005169, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override double Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions? options)
    {
        var ___this = this.Pointer;
        var ___reader = IL2CPP.Il2CppObjectBaseToPtrNotNull(reader);
        var ___typeToConvert = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        var ___options = IL2CPP.Il2CppObjectBaseToPtr(options);
        
        // Three argument slots for the native Read: a pointer to the reader's value data, then the
        // type and options object pointers. The last two are zero for null.
        nint* __params = stackalloc nint[3]
        {
            IL2CPP.il2cpp_object_unbox(___reader),
            ___typeToConvert,
            ___options,
        };
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Double_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, ___this, (void**)__params, out var __exception);
        // A native failure surfaces here as a managed exception, and the return value is not read.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // Doubles come back boxed, so the 8-byte value is read from the unboxed data pointer.
        return (*(double*)IL2CPP.il2cpp_object_unbox(returnMarshaled));
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005169, XrefRangeEnd = 2005170, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterDouble() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterDouble>.NativeClassPtr))
    {
        var ___this = this.Pointer;
        var __params = (void*)null;
        // Runs the native parameterless constructor on the object allocated by the chained
        // constructor.
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    #endregion
    
    /// <summary>
    /// Wraps an existing native pointer; no native allocation or constructor runs.
    /// </summary>
    public JsonConverterDouble(nint pointer) : base(pointer)
    {
    }
}
