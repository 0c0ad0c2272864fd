/*
 * Lets managed code create a native text converter and call its Read method, whose native string
 * result is copied into a managed string. The class and method pointers are resolved once in the
 * static constructor and are shared by every instance. Both the constructor and Read call through
 * il2cpp_runtime_invoke, and each turns any captured native exception into a managed one before
 * using a result.
 */
namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterString : JsonConverter<string>
{
    /// <summary>
    /// Native Read method pointer, cached by the static constructor and passed by Read to the
    /// invoke call.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_String_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterString()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterString>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterString");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterString>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_String_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterString>.NativeClassPtr, 100664213);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterString>.NativeClassPtr, 100664214);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005348, XrefRangeEnd = 2005349, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe string Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        // The return value is not used, because the invoke call below converts this again for its
        // target.
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* ptr = stackalloc nint[3];
        *ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(ptr + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(ptr + 2) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_String_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out nint exc);
        // This check comes before the result is converted, since after a native exception the
        // returned pointer holds no string.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // The result is a reference, so there is no unboxing: the native string pointer is
        // converted straight into a managed string.
        return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005349, XrefRangeEnd = 2005350, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterString()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterString>.NativeClassPtr))
    {
        // The native constructor has no parameters, so no argument array is needed and null is
        // passed.
        nint* intPtr = null;
        _ = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Used by the parameterless constructor to wrap the newly allocated native object before its
    /// native constructor runs.
    /// </summary>
    public JsonConverterString(nint pointer)
        : base(pointer)
    {
    }
}
