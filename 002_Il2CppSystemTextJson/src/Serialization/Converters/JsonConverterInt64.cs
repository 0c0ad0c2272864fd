/*
 * Lets managed code run a native converter that reads 64-bit integers from JSON. The static
 * constructor resolves the native class and two method handles once, before any instance member
 * can run. Read and the public constructor then invoke those handles on the native object this
 * wrapper points to. Read passes the reader, target type and options in a three-slot argument
 * array, rethrows any native exception, and unboxes the returned value.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterInt64 : JsonConverter<long>
{
	/// <summary>
	/// Handle of the native Read method. It is set once in the static constructor and used on every
	/// Read call.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Int64_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static JsonConverterInt64()
	{
		// The class lookup comes first because both method lookups below search inside this class
		// pointer.
		Il2CppClassPointerStore<JsonConverterInt64>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterInt64");
		// Runs the native class's static initialisation so its statics are ready before any of its
		// methods are invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterInt64>.NativeClassPtr);
		NativeMethodInfoPtr_Read_Public_Virtual_Int64_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterInt64>.NativeClassPtr, 100664199);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterInt64>.NativeClassPtr, 100664200);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005258, XrefRangeEnd = 2005259, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override long Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* args = stackalloc nint[3];
		// The reader is a struct passed by reference, so the native method gets the address of the
		// value data inside the reader's native object, not the object itself.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Int64_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
		// Rethrows before the result is touched, so a failed native Read never reaches the unbox
		// below.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A value-type return comes back boxed. Unboxing gives the address of its eight data
		// bytes, which are read as a long: a boxed 42 yields 42.
		return *(long*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005259, XrefRangeEnd = 2005260, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe JsonConverterInt64()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterInt64>.NativeClassPtr))
	{
		// The chained constructor has already allocated the native object; this runs its native
		// parameterless constructor and rethrows anything it throws.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps a native object that already exists, without running its native constructor.
	/// </summary>
	public JsonConverterInt64(nint pointer)
		: base(pointer)
	{
	}
}
