/*
 * Exposes a native generic JSON value node to managed code, and each member forwards to the
 * matching method or field inside the IL2CPP runtime. The static constructor resolves the closed
 * native class for TValue and caches the field and method handles that WriteTo and the two field
 * properties rely on. WriteTo packs its arguments into a pointer array, invokes the native method
 * and rethrows any native exception. The properties read and write object references directly at
 * each field's offset inside the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Text.Json;
using Il2CppSystem.Text.Json.Nodes;
using Il2CppSystem.Text.Json.Serialization;
using Il2CppSystem.Text.Json.Serialization.Metadata;

namespace Il2CppSystem.Text.Json.Nodes;

public sealed class JsonValueTrimmable<TValue> : JsonValue<TValue>
{
    /// <summary>
    /// Handles filled in by the static constructor; they stay zero until it has run for this
    /// TValue.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__jsonTypeInfo = default;
	private static readonly nint NativeFieldInfoPtr__converter = default;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_TValue_JsonConverter_1_TValue_Nullable_1_JsonNodeOptions_0 = default;
	private static readonly nint NativeMethodInfoPtr_WriteTo_Public_Virtual_Void_Utf8JsonWriter_JsonSerializerOptions_0 = default;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1463638, XrefRangeEnd = 1463643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override void WriteTo(Utf8JsonWriter writer, JsonSerializerOptions? options = null)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		// One slot per parameter, in declaration order, because the native invoke reads its
		// arguments as an array of object pointers.
		nint* args = stackalloc nint[2];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)writer);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
		nint exception;
		// The instance pointer is passed apart from args, and a native exception comes back
		// through the out parameter instead of unwinding through managed code.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteTo_Public_Virtual_Void_Utf8JsonWriter_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)args, out exception);
		// A non-zero exception pointer becomes a managed throw here, so a failure inside the
		// native writer reaches the caller.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

    static JsonValueTrimmable()
    {
        // Builds the closed generic class: the open definition is found by assembly, namespace and
        // name, then specialised with TValue's class pointer, so TValue's own class pointer must
        // already be registered before this runs.
        Il2CppClassPointerStore<JsonValueTrimmable<TValue>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Nodes", "JsonValueTrimmable`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TValue>.NativeClassPtr)) })).TypeHandle.value);
		// Runs native static initialization before any field or method handle is taken from the
		// class.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonValueTrimmable<TValue>>.NativeClassPtr);
		NativeFieldInfoPtr__jsonTypeInfo = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonValueTrimmable<TValue>>.NativeClassPtr, "_jsonTypeInfo");
		NativeFieldInfoPtr__converter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonValueTrimmable<TValue>>.NativeClassPtr, "_converter");
		NativeMethodInfoPtr__ctor_Public_Void_TValue_JsonConverter_1_TValue_Nullable_1_JsonNodeOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonValueTrimmable<TValue>>.NativeClassPtr, 100664289);
		NativeMethodInfoPtr_WriteTo_Public_Virtual_Void_Utf8JsonWriter_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonValueTrimmable<TValue>>.NativeClassPtr, 100664290);
    }

    /// <summary>
    /// Wraps an existing native object, so no native constructor runs here.
    /// </summary>
    public JsonValueTrimmable(nint pointer) : base(pointer)
	{
	}

	public unsafe JsonTypeInfo<TValue> _jsonTypeInfo
	{
		get
		{
			// The field offset is queried on every access and added to the object's base address,
			// and the slot there holds a raw object pointer.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(JsonValueTrimmable<TValue>.NativeFieldInfoPtr__jsonTypeInfo));
			nint fieldValue = *(nint*)fieldAddress;
			// A zero pointer maps to null; any other value is handed to the pool, which returns a
			// managed wrapper for it.
			return fieldValue == 0 ? null : Il2CppObjectPool.Get<JsonTypeInfo<TValue>>(fieldValue);
		}
		set
		{
			nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// The store goes through the runtime's write barrier so the garbage collector sees the
			// new reference.
			IL2CPP.FieldWriteWbarrierStub(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(JsonValueTrimmable<TValue>.NativeFieldInfoPtr__jsonTypeInfo)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
		}
	}

	public unsafe JsonConverter<TValue> _converter
	{
		get
		{
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(JsonValueTrimmable<TValue>.NativeFieldInfoPtr__converter));
			nint fieldValue = *(nint*)fieldAddress;
			return fieldValue == 0 ? null : Il2CppObjectPool.Get<JsonConverter<TValue>>(fieldValue);
		}
		set
		{
			nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// Same offset-plus-barrier store as the _jsonTypeInfo setter, applied to the converter
			// field.
			IL2CPP.FieldWriteWbarrierStub(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(JsonValueTrimmable<TValue>.NativeFieldInfoPtr__converter)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
		}
	}
}
