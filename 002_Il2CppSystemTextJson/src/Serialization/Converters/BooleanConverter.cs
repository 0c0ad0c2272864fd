/*
 * Makes the runtime's native bool-to-JSON converter available to managed code. The static
 * constructor finds the native class by assembly, namespace and name, runs its class initializer
 * and resolves three method handles by token. The parameterless constructor relies on that setup
 * to allocate a native object and run the native constructor on it. The pointer constructor adopts
 * an existing object instead.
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

public sealed class BooleanConverter : JsonPrimitiveConverter<bool>
{
    private static readonly nint NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Boolean_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_Boolean_JsonSerializerOptions_Boolean_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once, before the type is first used. Class init comes before the token lookups so the
    /// native type is ready before its methods are resolved.
    /// </summary>
    static BooleanConverter()
    {
        Il2CppClassPointerStore<BooleanConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "BooleanConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BooleanConverter>.NativeClassPtr);
        NativeMethodInfoPtr_Write_Public_Virtual_Void_Utf8JsonWriter_Boolean_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BooleanConverter>.NativeClassPtr, 100664789u);
        NativeMethodInfoPtr_WriteAsPropertyNameCore_Internal_Virtual_Void_Utf8JsonWriter_Boolean_JsonSerializerOptions_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BooleanConverter>.NativeClassPtr, 100664790u);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BooleanConverter>.NativeClassPtr, 100664791u);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824890L, XrefRangeEnd = 824892L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe BooleanConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BooleanConverter>.NativeClassPtr))
    {
        // The null argument list matches the parameterless native constructor. A native exception
        // is returned in exc and rethrown on the next line.
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public BooleanConverter(nint pointer)
        : base(pointer)
    {
    }
}
