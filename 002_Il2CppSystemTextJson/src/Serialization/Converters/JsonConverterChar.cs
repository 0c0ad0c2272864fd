/*
 * Makes the native char converter's Read callable from managed code. Its native class and the
 * handles for Read and the constructor are resolved once in the static constructor. Read passes
 * the reader by reference plus the type and the options, and rethrows any native exception. It
 * then unboxes the returned char. A new native converter comes from the parameterless constructor,
 * and an existing one is wrapped through the pointer constructor.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterChar : JsonConverter<char>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Char_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static JsonConverterChar()
    {
        // Stored first, because the class initialization and both token lookups read it back from
        // the store.
        Il2CppClassPointerStore<JsonConverterChar>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterChar");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterChar>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Char_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterChar>.NativeClassPtr, 100664175);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterChar>.NativeClassPtr, 100664176);
    }
    
    /// <summary>
    /// Turning the JSON token into a single character is left entirely to the native method.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005160, XrefRangeEnd = 2005161, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override char Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        
        nint* __args = stackalloc nint[3];
        // The reader's boxed native object is unboxed to the address of its struct data, which is
        // what the native by-ref parameter expects, so the native side acts on that object.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        // Type and options are passed as zero when null.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Char_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out nint __exception);
        // Rethrows any native exception, so a value is returned only after a successful read.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The boxed result is read at its unboxed address as a two-byte UTF-16 code unit.
        return *(char*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
    }
    
    /// <summary>
    /// Allocates the native object, attaches this wrapper, then calls the native constructor
    /// without arguments.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005161, XrefRangeEnd = 2005162, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonConverterChar() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterChar>.NativeClassPtr))
    {
        void** __args = null;
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, out nint __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Wraps an existing native converter and does not run its native constructor again.
    /// </summary>
    public JsonConverterChar(nint pointer) : base(pointer) { }
}
