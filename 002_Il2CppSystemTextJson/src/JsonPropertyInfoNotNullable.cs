/*
 * Binds a managed wrapper to the native JsonPropertyInfoNotNullable`4 class, closed over the four
 * type arguments, and forwards each member to the matching native method through
 * il2cpp_runtime_invoke. The static constructor fills the shared class pointer and the four method
 * pointers, and every instance call reads them, so it must run first. Each call passes the wrapped
 * object's native pointer and an argument array. A native exception reported through the out
 * pointer is rethrown as a managed one. A returned reference is wrapped through the object pool,
 * and a zero pointer becomes null.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json;

/// <summary>
/// Statics of a generic class exist once per closed instantiation, so each combination of the four
/// type arguments gets its own class pointer and method pointers.
/// </summary>
public sealed class JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter> : JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter> where TConverter : TDeclaredProperty
{
	/// <summary>
	/// Assigned only in the static constructor and never changed afterwards.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_OnRead_Protected_Virtual_Void_byref_ReadStack_byref_Utf8JsonReader_0;

	private static readonly nint NativeMethodInfoPtr_OnReadEnumerable_Protected_Virtual_Void_byref_ReadStack_byref_Utf8JsonReader_0;

	private static readonly nint NativeMethodInfoPtr_GetDictionaryConcreteType_Public_Virtual_Type_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003595, XrefRangeEnd = 2003598, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override void OnRead(ref ReadStack state, ref Utf8JsonReader reader)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint intPtr = default(nint);
		// Holds one native pointer per by-ref parameter, in the native signature's order: state
		// first, then reader.
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnRead_Protected_Virtual_Void_byref_ReadStack_byref_Utf8JsonReader_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// A native exception does not unwind into managed code; it arrives through the out
		// pointer, and this rethrows a nonzero one before the method returns.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003598, XrefRangeEnd = 2003601, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override void OnReadEnumerable(ref ReadStack state, ref Utf8JsonReader reader)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint intPtr = default(nint);
		// Same argument layout as OnRead; only the target method pointer differs.
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
		nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnReadEnumerable_Protected_Virtual_Void_byref_ReadStack_byref_Utf8JsonReader_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003601, XrefRangeEnd = 2003607, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe override Type GetDictionaryConcreteType()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint intPtr = default(nint);
		// The native method takes no arguments, so a null argument array is passed.
		nint* intPtr3 = null;
		nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetDictionaryConcreteType_Public_Virtual_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr3, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		Type result;
		// A zero pointer is native null and is returned as null; any other pointer is handed to
		// the pool for a managed Type wrapper.
		if (!(intPtr2 == 0))
		{
			result = Il2CppObjectPool.Get<Type>(intPtr2);
		}
		else
		{
			Type obj = null;
			result = obj;
		}
		return result;
	}

	static JsonPropertyInfoNotNullable()
	{
		// Finds the open generic definition by assembly, namespace and name. Each type argument's
		// stored class pointer is turned into a runtime Type, and MakeGenericType closes the
		// definition over them. The closed native class is then read back from its type handle.
		// This reads each argument's class pointer store, so those pointers must already be set.
		Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonPropertyInfoNotNullable`4"))).MakeGenericType(new Il2CppReferenceArray<Type>(new global::Il2CppSystem.Type[4]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TClass>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TDeclaredProperty>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TRuntimeProperty>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TConverter>.NativeClassPtr))
		})).TypeHandle.value);
		// Runs the native class's static initialisation before any of its methods are looked up or
		// invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr);
		// Methods are looked up by metadata token on the closed class, so each pointer belongs to
		// this instantiation.
		NativeMethodInfoPtr_OnRead_Protected_Virtual_Void_byref_ReadStack_byref_Utf8JsonReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663965);
		NativeMethodInfoPtr_OnReadEnumerable_Protected_Virtual_Void_byref_ReadStack_byref_Utf8JsonReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663966);
		NativeMethodInfoPtr_GetDictionaryConcreteType_Public_Virtual_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663967);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663968);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe JsonPropertyInfoNotNullable()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonPropertyInfoNotNullable<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr))
	{
		nint intPtr = default(nint);
		nint* intPtr2 = null;
		nint value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running a native constructor; the parameterless
	/// constructor relies on this.
	/// </summary>
	public JsonPropertyInfoNotNullable(nint pointer)
		: base(pointer)
	{
	}
}
