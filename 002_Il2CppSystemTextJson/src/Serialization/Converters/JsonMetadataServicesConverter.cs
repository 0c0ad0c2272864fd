/*
 * Wraps a native IL2CPP JsonMetadataServicesConverter<T> object so managed code can reach its
 * inner converter. The static constructor resolves the native generic class closed over T and
 * caches one field handle and one method handle. The Converter getter reaches the value by
 * invoking the native getter through the runtime. _Converter_k__BackingField instead reads and
 * writes the field directly at its runtime offset. Both paths return null for a zero native
 * pointer and a pooled managed wrapper for any other pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonMetadataServicesConverter<T> : JsonResumableConverter<T>
{
    private static readonly nint NativeFieldInfoPtr__Converter_k__BackingField;

    private static readonly nint NativeMethodInfoPtr_get_Converter_Internal_get_JsonConverter_1_T_0;

    /// <summary>
    /// These steps must run in this order because each later step reads the class pointer stored by
    /// the first. The open generic type is found by assembly, namespace and name, then closed over
    /// T's native type with MakeGenericType. The class is taken from the resulting handle and
    /// initialised. Only then are the backing field looked up by name and the getter looked up by
    /// metadata token. For T = Int32, the stored class is the native converter closed over Int32.
    /// </summary>
    static JsonMetadataServicesConverter()
    {
        Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.JsonMetadataServicesConverter<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonMetadataServicesConverter`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.JsonMetadataServicesConverter<T>>.NativeClassPtr);
        NativeFieldInfoPtr__Converter_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.JsonMetadataServicesConverter<T>>.NativeClassPtr, "<Converter>k__BackingField");
        NativeMethodInfoPtr_get_Converter_Internal_get_JsonConverter_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.JsonMetadataServicesConverter<T>>.NativeClassPtr, 100664630);
    }

    public unsafe JsonConverter<T> Converter
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(0xBA)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 220, RefRangeEnd = 406, XrefRangeStart = 220, XrefRangeEnd = 406, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* intPtr = null;
            // The argument array is null because the getter takes no arguments. A native exception
            // is rethrown as a managed one before the returned object pointer is used.
            nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Converter_Internal_get_JsonConverter_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            if (intPtr2 == 0)
            {
                return null;
            }
            return Il2CppObjectPool.Get<JsonConverter<T>>(intPtr2);
        }
    }

    /// <summary>
    /// Wraps an existing native object at pointer without running any native constructor on it.
    /// </summary>
    public JsonMetadataServicesConverter(nint pointer)
        : base(pointer)
    {
    }

    public unsafe JsonConverter<T> _Converter_k__BackingField
    {
        get
        {
            // The field address is the native object's address plus the offset the runtime reports
            // for the backing field. The pointer stored there is read directly, without calling
            // the native getter.
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Converter_k__BackingField);
            nint ptr = *(nint*)num;
            return ptr == 0 ? null : Il2CppObjectPool.Get<JsonConverter<T>>(ptr);
        }
        set
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the runtime's GC write barrier so the collector sees the new
            // reference. The value is converted with Il2CppObjectBaseToPtr rather than the NotNull
            // form used for the instance.
            IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Converter_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
