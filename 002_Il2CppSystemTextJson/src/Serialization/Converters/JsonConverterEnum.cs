/*
 * Wraps the native runtime's converter factory for enumerations. The static constructor resolves
 * the native class and three method handles: the constructor, CanConvert and CreateConverter. A
 * caller can check a type with CanConvert and then ask CreateConverter for a converter. Each call
 * is forwarded to native code, and native exceptions are rethrown in managed code.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;


namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterEnum : JsonConverterFactory
{
    #region Native Fields / Methods
    
    /// <summary>
    /// Native constructor handle; it is found by token together with the other two handles once the
    /// class is initialized.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    private static readonly nint NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0;
    
    /// <summary>
    /// Handle for the native CreateConverter, which takes a type and options and returns a
    /// converter object pointer.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0;
    
    static JsonConverterEnum()
    {
        // Resolves the native class by assembly, namespace and name. The method lookups and object
        // allocation below depend on this pointer.
        Il2CppClassPointerStore<JsonConverterEnum>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterEnum");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterEnum>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterEnum>.NativeClassPtr, 100664185);
        NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterEnum>.NativeClassPtr, 100664186);
        NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterEnum>.NativeClassPtr, 100664187);
    }
    
    [CallerCount(287)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public JsonConverterEnum() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterEnum>.NativeClassPtr))
    {
        var ___this = this.Pointer;
        var __params = (void*)null;
        // Initializes the object allocated by the chained constructor by invoking the native
        // constructor with no arguments.
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005170, XrefRangeEnd = 2005171, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override bool CanConvert(Type type)
    {
        var ___this = this.Pointer;
        var ___type = IL2CPP.Il2CppObjectBaseToPtr(type);
        
        // A single slot holds the type's object pointer, which is zero when type is null.
        nint* __params = stackalloc nint[1]
        {
            ___type,
        };
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0, ___this, (void**)__params, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The native bool result arrives boxed; unboxing and dereferencing gives the managed
        // value.
        return (*(bool*)IL2CPP.il2cpp_object_unbox(returnMarshaled));
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005171, XrefRangeEnd = 2005198, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override JsonConverter? CreateConverter(Type type, JsonSerializerOptions? options)
    {
        var ___this = this.Pointer;
        var ___type = IL2CPP.Il2CppObjectBaseToPtr(type);
        var ___options = IL2CPP.Il2CppObjectBaseToPtr(options);
        
        // Both arguments are reference types, so their object pointers are passed directly in
        // native parameter order: type, then options.
        nint* __params = stackalloc nint[2]
        {
            ___type,
            ___options,
        };
        var returnMarshaled = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0, ___this, (void**)__params, out var __exception);
        // Rethrows any native exception before the return pointer is inspected.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // A zero pointer from native code becomes null. Otherwise the pointer is turned into a
        // JsonConverter wrapper through Il2CppObjectPool rather than wrapped by hand.
        return returnMarshaled != System.IntPtr.Zero ? Il2CppObjectPool.Get<JsonConverter>(returnMarshaled) : null;
    }
    #endregion
    
    /// <summary>
    /// Wraps an existing native factory object without running the native constructor.
    /// </summary>
    public JsonConverterEnum(nint pointer) : base(pointer)
    {
    }
}
