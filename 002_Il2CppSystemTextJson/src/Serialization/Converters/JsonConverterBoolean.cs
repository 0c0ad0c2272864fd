/*
 * Exposes the native bool converter's Read to managed code. The static constructor resolves the
 * native class and the handles for Read and the constructor once. Read hands the native method the
 * reader by reference together with the target type and the options. It rethrows any native
 * exception and unboxes the returned bool. The parameterless constructor creates and initializes a
 * new native converter, and the pointer constructor wraps an existing one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonConverterBoolean : JsonConverter<bool>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Boolean_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static JsonConverterBoolean()
    {
        // Stored before the lookups below, which all read the class pointer back from this store.
        Il2CppClassPointerStore<JsonConverterBoolean>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterBoolean");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterBoolean>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Boolean_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterBoolean>.NativeClassPtr, 100664169);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterBoolean>.NativeClassPtr, 100664170);
    }
    
    /// <summary>
    /// Delegates the whole parse to the native converter; no JSON is inspected on the managed side.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005154, XrefRangeEnd = 2005155, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override bool Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        
        nint* __args = stackalloc nint[3];
        // The reader is converted with the NotNull form and then unboxed, so the native method
        // receives the address of the reader's data inside its boxed native object, which is how a
        // by-ref struct argument is passed. Writes the native code makes through it land in that
        // object rather than in a copy.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        // Type and options use the nullable conversion and go through as zero when null.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Boolean_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out nint __exception);
        // Rethrows a native read failure as a managed exception before the result is read.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The bool comes back boxed, and the value is read at the unboxed address.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
    }
    
    /// <summary>
    /// Creates a native object of this class, attaches this wrapper, then runs the native
    /// constructor with no arguments.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005155, XrefRangeEnd = 2005156, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonConverterBoolean() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterBoolean>.NativeClassPtr))
    {
        void** __args = null;
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, out nint __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Wraps an already existing native converter; its native constructor is not run again.
    /// </summary>
    public JsonConverterBoolean(nint pointer) : base(pointer) { }
}
