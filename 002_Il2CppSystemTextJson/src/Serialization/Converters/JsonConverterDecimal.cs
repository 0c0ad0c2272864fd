/*
 * Reads decimal values from JSON through the native runtime's converter. Native class and method
 * handles are resolved once in the static constructor and shared by all instances. Read passes the
 * reader, type and options to the native method and copies the boxed decimal result back out. The
 * parameterless constructor allocates a native object and runs its native constructor.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;


namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterDecimal : JsonConverter<Decimal>
{
    #region Native Fields / Methods
    
    /// <summary>
    /// Set once by the static constructor from a metadata token and never changed afterward.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Decimal_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static JsonConverterDecimal()
    {
        // Finds the native class by assembly, namespace and name, and stores it where the
        // constructors and class-init call below read it.
        Il2CppClassPointerStore<JsonConverterDecimal>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterDecimal");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterDecimal>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Decimal_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDecimal>.NativeClassPtr, 100664181);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterDecimal>.NativeClassPtr, 100664182);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005166, XrefRangeEnd = 2005167, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override Decimal Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions? options)
    {
        var ___this = this.Pointer;
        var ___reader = IL2CPP.Il2CppObjectBaseToPtrNotNull(reader);
        var ___typeToConvert = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        var ___options = IL2CPP.Il2CppObjectBaseToPtr(options);
        
        // The array order must match the native signature: reader data first, then type, then
        // options. The reader is unboxed because value types are passed by data pointer.
        nint* __params = stackalloc nint[3]
        {
            IL2CPP.il2cpp_object_unbox(___reader),
            ___typeToConvert,
            ___options,
        };
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Decimal_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, ___this, (void**)__params, out var __exception);
        // Rethrows any exception raised by the native Read as a managed exception, so a failed
        // parse never reaches the unboxing step.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // Unboxes the returned object and copies out the decimal it holds.
        return (*(Decimal*)IL2CPP.il2cpp_object_unbox(returnMarshaled));
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005167, XrefRangeEnd = 2005168, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterDecimal() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterDecimal>.NativeClassPtr))
    {
        var ___this = this.Pointer;
        var __params = (void*)null;
        // Invokes the native constructor on the object that was just allocated; it takes no
        // arguments, so the argument pointer is null.
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    #endregion
    
    /// <summary>
    /// Adopts an existing native object pointer without allocating or running the native
    /// constructor.
    /// </summary>
    public JsonConverterDecimal(nint pointer) : base(pointer)
    {
    }
}
