/*
 * Gives managed code the native byte converter's Read. The native class and the two method handles
 * are resolved once in the static constructor, and both members below use them. Read passes the
 * reader by reference with the type and the options, rethrows any native exception and unboxes the
 * byte that comes back. One constructor builds a new native object and the other wraps an existing
 * pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterByte : JsonConverter<byte>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Byte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static JsonConverterByte()
    {
        // The class pointer is stored before the initialization and the token lookups, since both
        // read it from the store.
        Il2CppClassPointerStore<JsonConverterByte>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterByte");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterByte>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Byte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterByte>.NativeClassPtr, 100664171);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterByte>.NativeClassPtr, 100664172);
    }
    
    /// <summary>
    /// All parsing and range checks happen in the native method; this wrapper only marshals
    /// arguments and the result.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005156, XrefRangeEnd = 2005157, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override byte Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        
        nint* __args = stackalloc nint[3];
        // Unboxing the reader's native object gives the address of its struct data, which matches
        // the by-reference reader parameter, so the native side works on that object directly.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        // Null type or options are allowed here and are passed as zero.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Byte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out nint __exception);
        // Any native exception is raised here, so the line below only runs after a successful
        // read.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The boxed result holds a single byte, read at the unboxed address, so every value from 0
        // to 255 passes through as is.
        return *(byte*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
    }
    
    /// <summary>
    /// Allocates the native object, binds the wrapper through the pointer constructor, then runs
    /// the native constructor, which takes no arguments.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005157, XrefRangeEnd = 2005158, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonConverterByte() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterByte>.NativeClassPtr))
    {
        void** __args = null;
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, out nint __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Binds to an existing native object and skips its native constructor.
    /// </summary>
    public JsonConverterByte(nint pointer) : base(pointer) { }
}
