/*
 * Makes a native JSON converter class usable from managed code, with construction and its virtual
 * CreateFromList method that returns an IEnumerable. The class and method handles are fetched once
 * in the static constructor; every later call depends on them. A call unboxes the by-reference
 * state, passes the list and options as raw pointers (null becomes zero), runs the override found
 * on the object's runtime class, and turns a native exception into a managed one.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
namespace Il2CppSystem.Text.Json.Serialization.Converters;

public class JsonEnumerableConverter : Il2CppSystem.Object
{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe global::Il2CppSystem.Collections.IEnumerable CreateFromList(ref global::Il2CppSystem.Text.Json.ReadStack state, global::Il2CppSystem.Collections.IList sourceList, global::Il2CppSystem.Text.Json.JsonSerializerOptions options)
	{
		IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* args = stackalloc IntPtr[3];
		// The state is unboxed rather than passed as an object pointer, since the native signature
		// takes the struct by reference.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(sourceList);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		IntPtr exception;
		// Dispatch goes through the virtual method lookup on this object, which is what lets a
		// concrete subclass's CreateFromList run instead of the abstract base.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateFromList_Public_Abstract_Virtual_New_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0), thisPtr, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// A null native result maps to null here; otherwise the pool supplies the IEnumerable
		// proxy.
		return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IEnumerable>(result);
	}

		[Il2CppInterop.Common.Attributes.CallerCount(287)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe JsonEnumerableConverter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonEnumerableConverter>.NativeClassPtr))
	{
		IntPtr exception;
		// The object was allocated by the chained constructor call, so this runs only the native
		// parameterless constructor.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an already created native object; no native constructor is run.
	/// </summary>
	public JsonEnumerableConverter(IntPtr pointer) : base(pointer)
	{
	}
	// Fields
	private static readonly IntPtr NativeMethodInfoPtr_CreateFromList_Public_Abstract_Virtual_New_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
	static JsonEnumerableConverter()
	{
		Il2CppClassPointerStore<JsonEnumerableConverter>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonEnumerableConverter");
		// Class initialization precedes the method lookups so the handles are taken from an
		// initialized class.
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonEnumerableConverter>.NativeClassPtr);
		NativeMethodInfoPtr_CreateFromList_Public_Abstract_Virtual_New_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonEnumerableConverter>.NativeClassPtr, 100664225);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonEnumerableConverter>.NativeClassPtr, 100664226);
	}
}
