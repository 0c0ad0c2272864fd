/*
 * Lets managed code run a native converter that reads signed 8-bit integers from JSON. The static
 * constructor locates the native class, runs its class initialisation, and resolves the Read and
 * constructor handles once. Read forwards the reader, target type and options to the native method
 * and rethrows any native exception. It then unboxes the single returned byte as a signed value.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterSByte : JsonConverter<sbyte>
{
	/// <summary>
	/// Native Read handle, assigned in the static constructor and used on each Read call.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_SByte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static JsonConverterSByte()
	{
		// The class pointer has to be stored first, because the two token lookups below search
		// within it.
		Il2CppClassPointerStore<JsonConverterSByte>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterSByte");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterSByte>.NativeClassPtr);
		NativeMethodInfoPtr_Read_Public_Virtual_SByte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterSByte>.NativeClassPtr, 100664209);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterSByte>.NativeClassPtr, 100664210);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005344, XrefRangeEnd = 2005345, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override sbyte Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* args = stackalloc nint[3];
		// Hands the native method the address of the reader's struct data, which is what its
		// by-reference parameter expects.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_SByte_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
		// A native exception is rethrown here, before the boxed result is unboxed.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The boxed result holds one data byte, read as sbyte. A stored 0xFB comes back as -5.
		return *(sbyte*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005345, XrefRangeEnd = 2005346, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe JsonConverterSByte()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterSByte>.NativeClassPtr))
	{
		// The chained constructor allocates the native object. This invokes its native
		// parameterless constructor and rethrows on failure.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Adopts an existing native object without running its native constructor.
	/// </summary>
	public JsonConverterSByte(nint pointer)
		: base(pointer)
	{
	}
}
