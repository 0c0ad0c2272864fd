/*
 * Gives managed code access to a native holder object that carries a default value for a type. The
 * static constructor resolves the native class and caches handles for the backing field, the
 * type-taking constructor, the DefaultValue getter and the static CreateHolder factory, and every
 * other member depends on those handles. A wrapper comes from the type-taking constructor, from
 * CreateHolder or from an existing pointer. DefaultValue can be read through the native getter or
 * straight from the backing field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Text.Json;
using Il2CppSystem.Text.Json.Nodes;
using Il2CppSystem.Text.Json.Serialization;
using Il2CppSystem.Text.Json.Serialization.Metadata;

namespace Il2CppSystem.Text.Json.Serialization.Metadata;

public sealed class DefaultValueHolder : Il2CppSystem.Object
{
    private static readonly nint NativeFieldInfoPtr__DefaultValue_k__BackingField = default;

	private static readonly nint NativeMethodInfoPtr__ctor_Private_Void_Type_0 = default;
	private static readonly nint NativeMethodInfoPtr_get_DefaultValue_Public_get_Object_0 = default;
	private static readonly nint NativeMethodInfoPtr_CreateHolder_Public_Static_DefaultValueHolder_Type_0 = default;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1467182, XrefRangeEnd = 1467190, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe DefaultValueHolder(Il2CppSystem.Type type)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr))
	{
		nint* args = stackalloc nint[1];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)type);
		nint exception;
		// The native constructor is private on the native side but is reached here through its
		// cached handle.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Private_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe Il2CppSystem.Object DefaultValue
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 2, XrefRangeStart = 0, XrefRangeEnd = 2, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		get
		{
			// Called only for its null check on this; the pointer is fetched again for the invoke
			// below.
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			nint exception;
			// The getter takes no arguments, so a null argument array is passed.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DefaultValue_Public_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A zero result becomes null rather than a wrapper, so callers must be ready for a
			// null default.
			return result == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
		}
	}

	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 1467201, RefRangeEnd = 1467204, XrefRangeStart = 1467190, XrefRangeEnd = 1467201, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public static unsafe DefaultValueHolder CreateHolder(Il2CppSystem.Type type)
	{
		nint* args = stackalloc nint[1];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)type);
		nint exception;
		// Static method: a zero instance pointer is passed in place of an object.
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateHolder_Public_Static_DefaultValueHolder_Type_0, (nint)0, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The returned pointer is wrapped through the pool, and zero comes back as null.
		return result == 0 ? null : Il2CppObjectPool.Get<DefaultValueHolder>(result);
	}

	static DefaultValueHolder()
	{
		// The class is not generic, so it is found directly by assembly, namespace and name.
		Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "DefaultValueHolder");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr);
		// The property's backing field is located by its runtime name, which includes the angle
		// brackets.
		NativeFieldInfoPtr__DefaultValue_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr, "<DefaultValue>k__BackingField");
		NativeMethodInfoPtr__ctor_Private_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr, 100664537);
		NativeMethodInfoPtr_get_DefaultValue_Public_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr, 100664538);
		NativeMethodInfoPtr_CreateHolder_Public_Static_DefaultValueHolder_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultValueHolder>.NativeClassPtr, 100664539);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public DefaultValueHolder(nint pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the storage behind DefaultValue directly at its offset, without calling the
	/// native getter.
	/// </summary>
	public unsafe Il2CppSystem.Object _DefaultValue_k__BackingField
	{
		get
		{
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(DefaultValueHolder.NativeFieldInfoPtr__DefaultValue_k__BackingField));
			nint fieldValue = *(nint*)fieldAddress;
			return fieldValue == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(fieldValue);
		}
		set
		{
			nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// The new reference is written through the runtime's write barrier so the garbage
			// collector tracks it.
			IL2CPP.FieldWriteWbarrierStub(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(DefaultValueHolder.NativeFieldInfoPtr__DefaultValue_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
		}
	}
}
