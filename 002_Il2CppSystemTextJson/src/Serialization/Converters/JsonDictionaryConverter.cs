/*
 * Exposes a native JSON converter class to managed code so callers can construct it and invoke its
 * virtual CreateFromDictionary method. The static constructor resolves the native class and the
 * method handles once, before any instance is used. Each call packs its arguments into a native
 * pointer array, invokes the method through the runtime, rethrows any native exception as a
 * managed one, and wraps the returned pointer in a managed proxy.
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

public class JsonDictionaryConverter : Il2CppSystem.Object
{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe global::Il2CppSystem.Object CreateFromDictionary(ref global::Il2CppSystem.Text.Json.ReadStack state, global::Il2CppSystem.Collections.IDictionary sourceDictionary, global::Il2CppSystem.Text.Json.JsonSerializerOptions options)
	{
		IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* args = stackalloc IntPtr[3];
		// The state argument is a boxed value type, so it is unboxed and the native method
		// receives a pointer to the struct data; any writes the method makes land in the boxed
		// object this proxy wraps.
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
		IntPtr exception;
		// The override is resolved on the object's actual native class because the base method is
		// abstract, so calling the stored handle directly would not reach a subclass
		// implementation.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateFromDictionary_Public_Abstract_Virtual_New_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0), thisPtr, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// A zero pointer comes back as null; any other result is wrapped by the object pool rather
		// than by a fresh wrapper on each call.
		return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Object>(result);
	}

		[Il2CppInterop.Common.Attributes.CallerCount(287)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe JsonDictionaryConverter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonDictionaryConverter>.NativeClassPtr))
	{
		IntPtr exception;
		// The chained pointer constructor has only allocated the object, so the native constructor
		// runs here with no arguments; a failure there surfaces as a managed exception on the next
		// line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Adopts an existing native object and does not run its native constructor.
	/// </summary>
	public JsonDictionaryConverter(IntPtr pointer) : base(pointer)
	{
	}
	// Fields
	private static readonly IntPtr NativeMethodInfoPtr_CreateFromDictionary_Public_Abstract_Virtual_New_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
	static JsonDictionaryConverter()
	{
		Il2CppClassPointerStore<JsonDictionaryConverter>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonDictionaryConverter");
		// The native class is initialized before its method handles are looked up, so both lookups
		// below see a ready class.
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonDictionaryConverter>.NativeClassPtr);
		// Handles are found by metadata token on the resolved class, not by name.
		NativeMethodInfoPtr_CreateFromDictionary_Public_Abstract_Virtual_New_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonDictionaryConverter>.NativeClassPtr, 100664223);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonDictionaryConverter>.NativeClassPtr, 100664224);
	}
}
