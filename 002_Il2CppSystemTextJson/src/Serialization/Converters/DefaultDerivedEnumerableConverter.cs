/*
 * Lets managed code create the native derived-enumerable converter and ask it to turn a list
 * collected while reading into an enumerable result. Method handles are resolved once per type in
 * the static constructor. Every call site then packs arguments into a pointer block, invokes the
 * native method through the runtime, rethrows native exceptions, and wraps the returned pointer.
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

public sealed class DefaultDerivedEnumerableConverter : JsonEnumerableConverter
{
	private static readonly nint NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static DefaultDerivedEnumerableConverter()
	{
		// Both method lookups take this class pointer, so it has to be resolved and initialised
		// before them.
		Il2CppClassPointerStore<DefaultDerivedEnumerableConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "DefaultDerivedEnumerableConverter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultDerivedEnumerableConverter>.NativeClassPtr);
		NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultDerivedEnumerableConverter>.NativeClassPtr, 100664150);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultDerivedEnumerableConverter>.NativeClassPtr, 100664151);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2004970, XrefRangeEnd = 2004974, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override IEnumerable CreateFromList(ref ReadStack state, IList sourceList, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint value = default(nint);
		// Three slots hold state, sourceList and options in parameter order. State is unboxed so
		// the native method gets a pointer to the struct data inside the wrapper's box, which
		// matches its by-reference parameter.
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)state));
		// A null list or options becomes a zero pointer rather than an error; only this instance
		// and state must be non-null.
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)sourceList);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
		// Converts a native exception reported through value into a managed throw, so a failed
		// call never returns a result.
		Il2CppException.RaiseExceptionIfNecessary(value);
		IEnumerable obj;
		// A zero pointer from the native method returns null instead of a wrapper.
		if (intPtr != 0)
		{
			obj = Il2CppObjectPool.Get<IEnumerable>(intPtr);
			return obj;
		}
		obj = null;
		return obj;
	}

	[CallerCount(287)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DefaultDerivedEnumerableConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultDerivedEnumerableConverter>.NativeClassPtr))
	{
		// A null argument pointer is passed because the native constructor takes no parameters.
		nint value = default(nint);
		nint* ptr = null;
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
		Il2CppException.RaiseExceptionIfNecessary(value);
	}

	/// <summary>
	/// Adopts an existing native object; no native constructor runs on this path.
	/// </summary>
	public DefaultDerivedEnumerableConverter(nint pointer)
		: base(pointer)
	{
	}
}
