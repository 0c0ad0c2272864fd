/*
 * Wraps the native StackOrQueueConverterWithReflection<TCollection> so managed code can create one
 * and ask it to configure a JsonTypeInfo. The static constructor closes the native generic class
 * over TCollection and initialises it. It then caches the handles for the constructor and the
 * configuration method, which the instance members invoke through the IL2CPP runtime. Native
 * exceptions from either call are rethrown as managed exceptions.
 */
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class StackOrQueueConverterWithReflection<TCollection> : StackOrQueueConverter<TCollection>
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection_Internal_Virtual_Void_JsonTypeInfo_JsonSerializerOptions_0;

    static StackOrQueueConverterWithReflection()
    {
        // Closes the open generic class over TCollection's native type, so
        // Il2CppClassPointerStore<TCollection> must be set beforehand. The two token lookups below
        // depend on the pointer stored here.
        Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.StackOrQueueConverterWithReflection<TCollection>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "StackOrQueueConverterWithReflection`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TCollection>.NativeClassPtr)) })).TypeHandle.value);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.StackOrQueueConverterWithReflection<TCollection>>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.StackOrQueueConverterWithReflection<TCollection>>.NativeClassPtr, 100664628);
        NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection_Internal_Virtual_Void_JsonTypeInfo_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.StackOrQueueConverterWithReflection<TCollection>>.NativeClassPtr, 100664629);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe StackOrQueueConverterWithReflection()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.StackOrQueueConverterWithReflection<TCollection>>.NativeClassPtr))
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* intPtr = null;
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 824162, XrefRangeEnd = 824165, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void ConfigureJsonTypeInfoUsingReflection(Il2CppSystem.Text.Json.Serialization.Metadata.JsonTypeInfo jsonTypeInfo, JsonSerializerOptions options)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A two-slot buffer: jsonTypeInfo in slot 0 and options one pointer width later. Both are
        // converted with Il2CppObjectBaseToPtr, not the NotNull form used for this.
        nint* intPtr = stackalloc nint[2];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(jsonTypeInfo);
        *(nint*)((nuint)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.Il2CppObjectBaseToPtr(options);
        // The native method returns void, so the only thing inspected after the call is the native
        // exception.
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection_Internal_Virtual_Void_JsonTypeInfo_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object at pointer without running its native constructor.
    /// </summary>
    public StackOrQueueConverterWithReflection(nint pointer)
        : base(pointer)
    {
    }
}
