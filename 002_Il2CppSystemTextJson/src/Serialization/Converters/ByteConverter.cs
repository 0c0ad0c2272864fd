/*
 * Exposes the runtime's native byte-to-JSON converter so managed code can create or wrap one. The
 * static constructor finds the native class, initializes it and resolves four method handles by
 * token, which the constructors rely on. The parameterless constructor allocates a fresh native
 * object and runs the native constructor on it. The pointer constructor adopts an existing object
 * without running that constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class ByteConverter : JsonPrimitiveConverter<byte>
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Byte_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_Byte_JsonSerializerOptions_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_WriteNumberWithCustomHandling_Internal_Virtual_Void_Utf8JsonWriter_Byte_JsonNumberHandling_0;

    /// <summary>
    /// Must complete before any instance exists, because the parameterless constructor reads both
    /// the stored class pointer and the constructor handle set here.
    /// </summary>
    static ByteConverter()
    {
        Il2CppClassPointerStore<ByteConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "ByteConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ByteConverter>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteConverter>.NativeClassPtr, 100664794u);
        NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Byte_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteConverter>.NativeClassPtr, 100664795u);
        NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_Byte_JsonSerializerOptions_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteConverter>.NativeClassPtr, 100664796u);
        NativeMethodInfoPtr_WriteNumberWithCustomHandling_Internal_Virtual_Void_Utf8JsonWriter_Byte_JsonNumberHandling_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteConverter>.NativeClassPtr, 100664797u);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824896L, XrefRangeEnd = 824898L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ByteConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ByteConverter>.NativeClassPtr))
    {
        // The allocation in the chained call comes first, so this already has a native object. The
        // null argument list matches the parameterless native constructor, and any exception it
        // throws is rethrown by the next line.
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public ByteConverter(nint pointer)
        : base(pointer)
    {
    }
}
