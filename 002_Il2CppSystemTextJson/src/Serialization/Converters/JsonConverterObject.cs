/*
 * Lets managed code run a native converter that reads an arbitrary JSON value as an object. The
 * static constructor finds the native class, initialises it, and resolves the Read and constructor
 * handles by token. Read packs the reader, target type and options into three argument slots,
 * invokes the native method, and rethrows any native exception. It turns the returned pointer into
 * a managed wrapper, or into null when the pointer is zero.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterObject : JsonConverter<Object>
{
	/// <summary>
	/// Native Read handle, fixed once the static constructor has run.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Object_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static JsonConverterObject()
	{
		// Must run before the token lookups, which take this class pointer as their scope.
		Il2CppClassPointerStore<JsonConverterObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterObject");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterObject>.NativeClassPtr);
		NativeMethodInfoPtr_Read_Public_Virtual_Object_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterObject>.NativeClassPtr, 100664207);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterObject>.NativeClassPtr, 100664208);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005332, XrefRangeEnd = 2005343, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override Object Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* args = stackalloc nint[3];
		// The native parameter is a by-reference struct, so it receives the address of the
		// reader's data rather than the object.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Object_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
		// Throws before the result is examined, so a native failure is never mistaken for a null
		// result.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Reference-type results are not boxed. Zero maps to managed null, and any other pointer
		// is looked up in Il2CppObjectPool to get its wrapper.
		return result == 0 ? null : Il2CppObjectPool.Get<Object>(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005343, XrefRangeEnd = 2005344, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe JsonConverterObject()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterObject>.NativeClassPtr))
	{
		// Runs the native parameterless constructor on the object the chained constructor
		// allocated.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native converter object without constructing it again.
	/// </summary>
	public JsonConverterObject(nint pointer)
		: base(pointer)
	{
	}
}
