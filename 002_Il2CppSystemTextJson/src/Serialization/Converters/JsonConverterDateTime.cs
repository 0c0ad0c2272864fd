/*
 * Lets managed code read DateTime values from JSON using the native runtime's own converter. The
 * static constructor runs once and finds the native class and two of its methods. Read and the
 * parameterless constructor then call those methods through il2cpp_runtime_invoke, and each call
 * turns a native exception into a managed one before any result is used.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;


namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterDateTime : JsonConverter<DateTime>
{
    #region Native Fields / Methods
    
    /// <summary>
    /// Handle to the native Read method. The static constructor looks it up by metadata token
    /// within the resolved class, and Read passes it to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_DateTime_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static JsonConverterDateTime()
    {
        // The class pointer must be stored before the token lookups below, because they search
        // inside this class. Constructors that allocate instances also read it.
        Il2CppClassPointerStore<JsonConverterDateTime>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterDateTime");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterDateTime>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_DateTime_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDateTime>.NativeClassPtr, 100664177);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDateTime>.NativeClassPtr, 100664178);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005162, XrefRangeEnd = 2005163, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions? options)
    {
        var ___this = this.Pointer;
        var ___reader = IL2CPP.Il2CppObjectBaseToPtrNotNull(reader);
        var ___typeToConvert = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        var ___options = IL2CPP.Il2CppObjectBaseToPtr(options);
        
        // Value-type arguments are passed as pointers to their data, so the reader's object is
        // unboxed first. Type and options are passed as object pointers, which are zero when the
        // argument is null.
        nint* __params = stackalloc nint[3]
        {
            IL2CPP.il2cpp_object_unbox(___reader),
            ___typeToConvert,
            ___options,
        };
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_DateTime_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The invoke call returns the DateTime result boxed, so unboxing and dereferencing copies
        // the value out.
        return (*(DateTime*)IL2CPP.il2cpp_object_unbox(returnMarshaled));
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005163, XrefRangeEnd = 2005164, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterDateTime() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterDateTime>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object. This step runs the
        // native parameterless constructor on it, with a null argument array.
        var ___this = this.Pointer;
        var __params = (void*)null;
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    #endregion
    
    /// <summary>
    /// Wraps a native object that already exists and does not run its native constructor.
    /// </summary>
    public JsonConverterDateTime(nint pointer) : base(pointer)
    {
    }
}
