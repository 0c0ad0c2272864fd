/*
 * Exposes the runtime's native converter that writes byte arrays as JSON, so managed code can
 * build one and call its Write method. The static constructor resolves the native class and two
 * method handles. The constructor and Write both forward to native code through
 * il2cpp_runtime_invoke and turn a reported native exception into a managed one.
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

public sealed class ByteArrayConverter : JsonConverter<Il2CppStructArray<byte>>
{
    private static readonly nint NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Il2CppStructArray_1_Byte_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Class init runs before the token lookups. Both handles are resolved relative to the class
    /// pointer stored here.
    /// </summary>
    static ByteArrayConverter()
    {
        Il2CppClassPointerStore<ByteArrayConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "ByteArrayConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ByteArrayConverter>.NativeClassPtr);
        NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Il2CppStructArray_1_Byte_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayConverter>.NativeClassPtr, 100664792u);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayConverter>.NativeClassPtr, 100664793u);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824892L, XrefRangeEnd = 824894L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void Write(Utf8JsonWriter writer, Il2CppStructArray<byte> value, JsonSerializerOptions options)
    {
        // Resolves the receiver's native pointer first, so a wrapper without a native object fails
        // before any argument is marshalled.
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        // Holds one pointer slot per native parameter, filled in the native signature's order:
        // writer, value, options. Reordering them would hand the native Write the wrong objects.
        nint* ptr = stackalloc nint[3];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)writer);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value);
        ptr[2] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
        // Passes the slot array as the argument list. A native exception is captured in exc rather
        // than unwinding through this frame.
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Il2CppStructArray_1_Byte_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824894L, XrefRangeEnd = 824896L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ByteArrayConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ByteArrayConverter>.NativeClassPtr))
    {
        // The native constructor takes no arguments, so the argument list is null.
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public ByteArrayConverter(nint pointer)
        : base(pointer)
    {
    }
}
