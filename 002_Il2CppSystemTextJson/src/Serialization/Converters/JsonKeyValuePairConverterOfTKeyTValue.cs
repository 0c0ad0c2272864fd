/*
 * Lets managed code run a native generic converter that reads a key-value pair from JSON. Each
 * closed TKey, TValue instantiation of the wrapper has its own static fields. Its static
 * constructor closes the open native generic class over the native classes of TKey and TValue. It
 * then resolves that class's field and method handles. Read forwards to the native method and
 * wraps the returned pointer as a KeyValuePair. Two static setters write the native static fields
 * that hold the key and value property names.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

/// <summary>
/// A converter over, say, string and int has handles bound to that closed native class, separate
/// from those of any other pair of type arguments.
/// </summary>
public sealed class JsonKeyValuePairConverter<TKey, TValue> : JsonConverter<KeyValuePair<TKey, TValue>>
{
	/// <summary>
	/// Field handle for the native key-name static, looked up by field name rather than by token.
	/// Used only by the _keyName setter.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__keyName;

	private static readonly nint NativeFieldInfoPtr__valueName;

	private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_KeyValuePair_2_TKey_TValue_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr_ReadProperty_Private_T_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static JsonKeyValuePairConverter()
	{
		// Builds the closed native type from the open two-parameter definition named by the `2
		// suffix. TKey and TValue must already have native class pointers registered, because
		// their types are read here.
		Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonKeyValuePairConverter`2"))).MakeGenericType(new Il2CppReferenceArray<Type>(new Type[2]
		{
			Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TKey>.NativeClassPtr)),
			Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TValue>.NativeClassPtr))
		})).TypeHandle.value);
		// Initialises the closed class, not the open definition, so the statics the setters below
		// write belong to this instantiation.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr);
		NativeFieldInfoPtr__keyName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr, "_keyName");
		NativeFieldInfoPtr__valueName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr, "_valueName");
		// Token lookups run against the closed class, so each instantiation gets method handles
		// bound to its own type arguments.
		NativeMethodInfoPtr_Read_Public_Virtual_KeyValuePair_2_TKey_TValue_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr, 100664203);
		NativeMethodInfoPtr_ReadProperty_Private_T_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr, 100664204);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr, 100664205);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005268, XrefRangeEnd = 2005311, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override KeyValuePair<TKey, TValue> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* args = stackalloc nint[3];
		// The reader struct is passed by the address of its data, as the native by-reference
		// parameter expects.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_KeyValuePair_2_TKey_TValue_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
		// Rethrows a native exception before the result pointer is used.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The pair is returned as a wrapper around the native result pointer.
		return new KeyValuePair<TKey, TValue>(result);
	}

	[CallerCount(0)]
	public unsafe JsonKeyValuePairConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonKeyValuePairConverter<TKey, TValue>>.NativeClassPtr))
	{
		// Allocation happens in the chained constructor. This then runs the native parameterless
		// constructor for the closed class.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native instance of the closed class.
	/// </summary>
	public JsonKeyValuePairConverter(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Write-only: stores the value into the native static field of this closed instantiation.
	/// </summary>
	public unsafe static JsonEncodedText _keyName
	{
		set
		{
			// Passes the address of the struct data inside the value's native object, which is the
			// form a static value-type field write takes.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__keyName, (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value)));
		}
	}

	public unsafe static JsonEncodedText _valueName
	{
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__valueName, (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value)));
		}
	}

	private sealed class MethodInfoStoreGeneric_ReadProperty_Private_T_byref_Utf8JsonReader_Type_JsonSerializerOptions_0<TKey>
	{
		internal static nint Pointer;
	}
}
