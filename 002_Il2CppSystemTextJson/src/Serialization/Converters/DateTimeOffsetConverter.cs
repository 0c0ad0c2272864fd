/*
 * Makes the runtime's native JSON converter for DateTimeOffset values usable from managed code.
 * Everything it needs is resolved once in the static constructor: the native class, initialized
 * before use, and handles for three methods found by token on that class. Creating an instance
 * allocates a native object and runs the native constructor through its handle. Wrapping an
 * existing pointer skips both steps.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class DateTimeOffsetConverter : JsonPrimitiveConverter<DateTimeOffset>
{
    private static readonly nint NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_DateTimeOffset_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_DateTimeOffset_JsonSerializerOptions_Boolean_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static DateTimeOffsetConverter()
    {
        Il2CppClassPointerStore<DateTimeOffsetConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "DateTimeOffsetConverter");
        // Class initialization must come before the token lookups and any allocation, so the
        // native type is ready by the time instances exist.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DateTimeOffsetConverter>.NativeClassPtr);
        NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_DateTimeOffset_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeOffsetConverter>.NativeClassPtr, 100664804u);
        NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_DateTimeOffset_JsonSerializerOptions_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeOffsetConverter>.NativeClassPtr, 100664805u);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeOffsetConverter>.NativeClassPtr, 100664806u);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824914L, XrefRangeEnd = 824916L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe DateTimeOffsetConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DateTimeOffsetConverter>.NativeClassPtr))
    {
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
        // A native exception reported through exc is rethrown here as a managed one, so the caller
        // never receives the new converter.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public DateTimeOffsetConverter(nint pointer)
        : base(pointer)
    {
    }
}
