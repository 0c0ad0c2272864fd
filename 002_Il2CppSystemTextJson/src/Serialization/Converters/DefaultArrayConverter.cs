/*
 * Lets managed code create the native array converter and have it build an enumerable result from
 * a list collected while reading. Native class and method handles are looked up once, when the
 * type is first used. The constructors and CreateFromList reuse those handles with
 * il2cpp_runtime_invoke, turn native exceptions into managed ones, and return pooled wrappers for
 * non-null results.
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

public sealed class DefaultArrayConverter : JsonEnumerableConverter
{
	private static readonly nint NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static DefaultArrayConverter()
	{
		// The class lookup must come first; the runtime class init and method-handle fetches
		// depend on the stored pointer.
		Il2CppClassPointerStore<DefaultArrayConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "DefaultArrayConverter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultArrayConverter>.NativeClassPtr);
		NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultArrayConverter>.NativeClassPtr, 100664152);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultArrayConverter>.NativeClassPtr, 100664153);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2004974, XrefRangeEnd = 2005010, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override IEnumerable CreateFromList(ref ReadStack state, IList sourceList, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint value = default(nint);
		// The argument block follows the native parameter order. State is passed as an unboxed
		// pointer into its wrapper's box, so a by-reference update lands in that wrapper's data.
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)state));
		// These conversions accept null, which reaches the native method as a zero pointer.
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)sourceList);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
		// A native exception is rethrown here, before any return value is used.
		Il2CppException.RaiseExceptionIfNecessary(value);
		IEnumerable obj;
		// Zero maps to null; any other pointer is wrapped through the object pool.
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
	public unsafe DefaultArrayConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultArrayConverter>.NativeClassPtr))
	{
		// The native object already exists from the chained allocation; this call runs its native
		// constructor without arguments.
		nint value = default(nint);
		nint* ptr = null;
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
		Il2CppException.RaiseExceptionIfNecessary(value);
	}

	public DefaultArrayConverter(nint pointer)
		: base(pointer)
	{
	}
}
