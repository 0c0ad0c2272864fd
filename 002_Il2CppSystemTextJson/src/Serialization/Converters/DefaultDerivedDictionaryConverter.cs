/*
 * Lets managed code create the native derived-dictionary converter and ask it to build a result
 * object from a dictionary gathered while reading. The static constructor resolves the native
 * class and method handles once. The constructors and CreateFromDictionary pass those handles to
 * il2cpp_runtime_invoke, rethrow any native exception, and map returned pointers to managed
 * wrappers.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections;
using Il2CppSystem.Runtime.InteropServices;
using Il2CppSystem.Text.Json;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class DefaultDerivedDictionaryConverter : JsonDictionaryConverter
{
	private static readonly nint NativeMethodInfoPtr_CreateFromDictionary_Public_Virtual_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static DefaultDerivedDictionaryConverter()
	{
		// The class pointer is stored first because the class init and both method lookups below
		// read it.
		Il2CppClassPointerStore<DefaultDerivedDictionaryConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "DefaultDerivedDictionaryConverter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultDerivedDictionaryConverter>.NativeClassPtr);
		NativeMethodInfoPtr_CreateFromDictionary_Public_Virtual_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultDerivedDictionaryConverter>.NativeClassPtr, 100664148);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultDerivedDictionaryConverter>.NativeClassPtr, 100664149);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2004966, XrefRangeEnd = 2004970, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override Object CreateFromDictionary(ref ReadStack state, IDictionary sourceDictionary, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint value = default(nint);
		// There is one slot per native parameter, in declaration order: state, sourceDictionary,
		// options. The state slot gets an unboxed pointer into the wrapper's boxed value, so the
		// by-reference parameter works on that data. A null state wrapper is rejected.
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)state));
		// Unlike state, the dictionary and options use the nullable conversion, so null reaches
		// the native method as a zero pointer.
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)sourceDictionary);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateFromDictionary_Public_Virtual_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
		// A nonzero value means the native call raised, and it is thrown here before the result is
		// read.
		Il2CppException.RaiseExceptionIfNecessary(value);
		Object obj;
		// A zero return maps to null; otherwise the pool supplies the managed wrapper for that
		// native object.
		if (intPtr != 0)
		{
			obj = Il2CppObjectPool.Get<Object>(intPtr);
			return obj;
		}
		obj = null;
		return obj;
	}

	[CallerCount(287)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DefaultDerivedDictionaryConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultDerivedDictionaryConverter>.NativeClassPtr))
	{
		// The chained constructor has already allocated the native object; this runs its
		// parameterless native constructor with no argument block.
		nint value = default(nint);
		nint* ptr = null;
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
		Il2CppException.RaiseExceptionIfNecessary(value);
	}

	public DefaultDerivedDictionaryConverter(nint pointer)
		: base(pointer)
	{
	}
}
