/*
 * Lets managed code create or wrap the runtime's native converter for char values in JSON. Setup
 * happens once in the static constructor, which stores the native class pointer and resolves three
 * method handles. Instances come either from a fresh native allocation followed by the native
 * constructor, or from an existing native pointer.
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

public sealed class CharConverter : JsonPrimitiveConverter<char>
{
    private static readonly nint NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Char_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_Char_JsonSerializerOptions_Boolean_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Every token lookup below is made against the class pointer found first, so the class lookup
    /// by assembly, namespace and name has to come before them.
    /// </summary>
    static CharConverter()
    {
        Il2CppClassPointerStore<CharConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "CharConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CharConverter>.NativeClassPtr);
        NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Char_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CharConverter>.NativeClassPtr, 100664798u);
        NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_Char_JsonSerializerOptions_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CharConverter>.NativeClassPtr, 100664799u);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CharConverter>.NativeClassPtr, 100664800u);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824906L, XrefRangeEnd = 824908L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe CharConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CharConverter>.NativeClassPtr))
    {
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Adopts an existing native object as it is, without running the native constructor again. Use
    /// it for objects the runtime has already built.
    /// </summary>
    public CharConverter(nint pointer)
        : base(pointer)
    {
    }
}
