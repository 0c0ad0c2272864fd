/*
 * Lets managed code run a native converter that reads a JSON element from a reader. The static
 * constructor finds the native class, runs its class initialisation, and resolves the handles for
 * Read and the parameterless constructor. Read builds a three-slot argument array, invokes the
 * native method on this wrapper's native object, and rethrows any native exception. It then hands
 * back the native result wrapped in a JsonElement. It does not unbox the result into a primitive
 * value.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterJsonElement : JsonConverter<JsonElement>
{
	/// <summary>
	/// Native Read handle, resolved once by metadata token in the static constructor.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_JsonElement_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static JsonConverterJsonElement()
	{
		// The class pointer must be stored before the token lookups below, which search inside it.
		Il2CppClassPointerStore<JsonConverterJsonElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterJsonElement");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterJsonElement>.NativeClassPtr);
		NativeMethodInfoPtr_Read_Public_Virtual_JsonElement_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterJsonElement>.NativeClassPtr, 100664201);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterJsonElement>.NativeClassPtr, 100664202);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005260, XrefRangeEnd = 2005267, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override JsonElement Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* args = stackalloc nint[3];
		// Passes the address of the reader's struct data so the native by-reference parameter
		// points at the reader's fields.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_JsonElement_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
		// Any native exception is rethrown here, so the returned pointer is only wrapped after a
		// successful call.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The returned native pointer is wrapped in a JsonElement wrapper. It is not dereferenced
		// as the integer converters do.
		return new JsonElement(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005267, XrefRangeEnd = 2005268, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe JsonConverterJsonElement()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterJsonElement>.NativeClassPtr))
	{
		// Runs the native parameterless constructor on storage the chained constructor allocated.
		// A native exception surfaces as a managed one.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Adopts an existing native object. Its native constructor is not run again.
	/// </summary>
	public JsonConverterJsonElement(nint pointer)
		: base(pointer)
	{
	}
}
