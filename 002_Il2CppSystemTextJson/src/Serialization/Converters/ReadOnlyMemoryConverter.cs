/*
 * Lets managed code drive the native ReadOnlyMemoryConverter<T>, a collection converter over
 * ReadOnlyMemory<T> and T, through the IL2CPP runtime. The static constructor closes the native
 * generic class over T and caches five method handles. The two properties, the two OnWriteResume
 * overloads and the parameterless constructor pass these handles to il2cpp_runtime_invoke.
 * Reference arguments go in as object pointers. The ReadOnlyMemory, ReadOnlySpan and WriteStack
 * arguments go in as the addresses of the data inside their boxed native objects. Every call
 * checks for a native exception, and the bool-returning calls unbox their result.
 */
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class ReadOnlyMemoryConverter<T> : JsonCollectionConverter<Il2CppSystem.ReadOnlyMemory<T>, T>
{
    private static readonly nint NativeMethodInfoPtr_get_CanHaveMetadata_Internal_Virtual_get_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_get_HandleNull_Public_Virtual_get_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_OnWriteResume_Protected_Virtual_Boolean_Utf8JsonWriter_ReadOnlyMemory_1_T_JsonSerializerOptions_byref_WriteStack_0;

    private static readonly nint NativeMethodInfoPtr_OnWriteResume_Internal_Static_Boolean_Utf8JsonWriter_ReadOnlySpan_1_T_JsonSerializerOptions_byref_WriteStack_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// This requires Il2CppClassPointerStore&lt;T&gt; to already hold T's native class, because
    /// that class's type becomes the generic argument. The closed class pointer is stored and
    /// initialised before the five token lookups, which all read it back.
    /// </summary>
    static ReadOnlyMemoryConverter()
    {
        Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "ReadOnlyMemoryConverter`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr);
        NativeMethodInfoPtr_get_CanHaveMetadata_Internal_Virtual_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr, 100664620);
        NativeMethodInfoPtr_get_HandleNull_Public_Virtual_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr, 100664621);
        NativeMethodInfoPtr_OnWriteResume_Protected_Virtual_Boolean_Utf8JsonWriter_ReadOnlyMemory_1_T_JsonSerializerOptions_byref_WriteStack_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr, 100664622);
        NativeMethodInfoPtr_OnWriteResume_Internal_Static_Boolean_Utf8JsonWriter_ReadOnlySpan_1_T_JsonSerializerOptions_byref_WriteStack_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr, 100664623);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr, 100664624);
    }

    /// <summary>
    /// The value is not computed in managed code. The native getter is invoked with a null argument
    /// array, and the boxed bool it returns is unboxed and read.
    /// </summary>
    public override unsafe bool CanHaveMetadata
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(190)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 110497, RefRangeEnd = 110687, XrefRangeStart = 110497, XrefRangeEnd = 110687, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* intPtr = null;
            nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CanHaveMetadata_Internal_Virtual_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)(IL2CPP.il2cpp_object_unbox(ptr));
        }
    }

    /// <summary>
    /// Follows the same pattern as CanHaveMetadata with its own cached handle: no argument buffer,
    /// a native exception check, then the boxed bool is read.
    /// </summary>
    public override unsafe bool HandleNull
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(144)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 85347, RefRangeEnd = 85491, XrefRangeStart = 85347, XrefRangeEnd = 85491, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* intPtr = null;
            nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_HandleNull_Public_Virtual_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)(IL2CPP.il2cpp_object_unbox(ptr));
        }
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    public override unsafe bool OnWriteResume(Utf8JsonWriter writer, Il2CppSystem.ReadOnlyMemory<T> value, JsonSerializerOptions options, ref WriteStack state)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A four-slot buffer in parameter order, with slots one pointer width apart. writer and
        // options go in as object pointers. value and state are unboxed, so their slots hold the
        // address of the struct data; that is the form the runtime takes for value-type and by-ref
        // arguments.
        nint* intPtr = stackalloc nint[4];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(writer);
        *(nint*)((nuint)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value));
        *(nint*)((nuint)intPtr + (nuint)2 * (nuint)sizeof(nint)) = IL2CPP.Il2CppObjectBaseToPtr(options);
        *(nint*)((nuint)intPtr + (nuint)3 * (nuint)sizeof(nint)) = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
        // Passes this object as the instance, so the native method runs on the object this wrapper
        // points to.
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnWriteResume_Protected_Virtual_Boolean_Utf8JsonWriter_ReadOnlyMemory_1_T_JsonSerializerOptions_byref_WriteStack_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)(IL2CPP.il2cpp_object_unbox(ptr));
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 824131, XrefRangeEnd = 824135, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe bool OnWriteResume(Utf8JsonWriter writer, Il2CppSystem.ReadOnlySpan<T> value, JsonSerializerOptions options, ref WriteStack state)
    {
        // Uses the same argument layout as the instance overload. There is no check on this,
        // because no instance is involved.
        nint* intPtr = stackalloc nint[4];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(writer);
        *(nint*)((nuint)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value));
        *(nint*)((nuint)intPtr + (nuint)2 * (nuint)sizeof(nint)) = IL2CPP.Il2CppObjectBaseToPtr(options);
        *(nint*)((nuint)intPtr + (nuint)3 * (nuint)sizeof(nint)) = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
        // The instance argument is 0 because the native method is static. The ReadOnlySpan is
        // passed as the address of its boxed data, just as the ReadOnlyMemory is in the instance
        // overload.
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnWriteResume_Internal_Static_Boolean_Utf8JsonWriter_ReadOnlySpan_1_T_JsonSerializerOptions_byref_WriteStack_0, (nint)0, (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)(IL2CPP.il2cpp_object_unbox(ptr));
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 824135, XrefRangeEnd = 824143, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ReadOnlyMemoryConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter<T>>.NativeClassPtr))
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* intPtr = null;
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object at pointer; no native constructor runs.
    /// </summary>
    public ReadOnlyMemoryConverter(nint pointer)
        : base(pointer)
    {
    }
}
