/*
 * Wraps a native IL2CPP generic key/value pair converter class so managed code can use it. The
 * static constructor resolves the closed native class from the TKey and TValue class pointers,
 * initializes it, and caches handles to its static field and parameterless constructor. The
 * property reads and writes that native static field through the cached handle. The parameterless
 * constructor allocates a native object and runs its native constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Reflection;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Runtime.Serialization;
using Il2CppSystem.Text;
using Il2CppSystem.Text.Encodings.Web;
using Il2CppSystem.Text.Json.Serialization;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class KeyValuePairConverter<TKey, TValue> : SmallObjectWithParameterizedConstructorConverter<KeyValuePair<TKey, TValue>, TKey, TValue, Object, Object>
{
	public static unsafe ConstructorInfo s_constructorInfo
	{
		get
		{
			nint value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_constructorInfo, &value);
			// A zero pointer means the native field holds null; any other value is mapped to a
			// managed wrapper by the object pool.
			return (value == 0) ? null : Il2CppObjectPool.Get<ConstructorInfo>(value);
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_constructorInfo, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	private static readonly nint NativeFieldInfoPtr_s_constructorInfo;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1469451, XrefRangeEnd = 1469454, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe KeyValuePairConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<KeyValuePairConverter<TKey, TValue>>.NativeClassPtr))
	{
		// The native constructor runs on the object that was just allocated, with no arguments;
		// any native exception it reports is rethrown by the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static KeyValuePairConverter()
	{
		// The closed native class is built by calling MakeGenericType on the open two-parameter
		// definition, using the native types behind TKey and TValue.
		Il2CppClassPointerStore<KeyValuePairConverter<TKey, TValue>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "KeyValuePairConverter`2"))).MakeGenericType(new Il2CppReferenceArray<Type>(new Type[2]
		{
			Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TKey>.NativeClassPtr)),
			Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TValue>.NativeClassPtr))
		})).TypeHandle.value);
		// The native class is initialized before its field is looked up, so its static state
		// exists before s_constructorInfo is read or written.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<KeyValuePairConverter<TKey, TValue>>.NativeClassPtr);
		NativeFieldInfoPtr_s_constructorInfo = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyValuePairConverter<TKey, TValue>>.NativeClassPtr, "s_constructorInfo");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValuePairConverter<TKey, TValue>>.NativeClassPtr, 100665012);
	}

	/// <summary>
	/// Wraps an existing native object pointer without allocating; the parameterless constructor
	/// reaches this after allocation.
	/// </summary>
	public KeyValuePairConverter(nint pointer)
		: base(pointer)
	{
	}
}
