/*
 * Wraps a native value type that holds an unsigned 64-bit key and a property-info reference, and
 * reads and writes those fields directly in native memory. The static constructor resolves the
 * native class, runs its class initializer and looks up the field handles before any property is
 * used. Each accessor finds its field by adding the runtime-reported offset to the wrapped
 * object's native address.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json;

public sealed class PropertyRef : ValueType
{
	private static readonly nint NativeFieldInfoPtr_Key;

	private static readonly nint NativeFieldInfoPtr_Info;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_UInt64_JsonPropertyInfo_0;

	public unsafe ulong Key
	{
		[return: MarshalAs(UnmanagedType.U8)]
		get
		{
			// The field's address is the object's native base address plus the offset the runtime
			// reports for the Key field handle.
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + IL2CPP.il2cpp_field_get_offset(PropertyRef.NativeFieldInfoPtr_Key));
			return *(ulong*)fieldPtr;
		}
		[param: MarshalAs(UnmanagedType.U8)]
		set
		{
			*(ulong*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + IL2CPP.il2cpp_field_get_offset(PropertyRef.NativeFieldInfoPtr_Key)) = value;
		}
	}

	public unsafe JsonPropertyInfo Info
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + IL2CPP.il2cpp_field_get_offset(PropertyRef.NativeFieldInfoPtr_Info));
			nint objectPtr = *(nint*)fieldPtr;
			// A zero pointer becomes null; otherwise the object pool supplies a managed wrapper
			// for the native object.
			return ((objectPtr != 0) ? Il2CppObjectPool.Get<JsonPropertyInfo>(objectPtr) : null);
		}
		set
		{
			nint il2CppObjectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
			// The reference is stored through the garbage collector's write barrier, so the
			// collector sees the new pointer held inside this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(il2CppObjectPtr, (nint)((byte*)il2CppObjectPtr + IL2CPP.il2cpp_field_get_offset(PropertyRef.NativeFieldInfoPtr_Info)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
		}
	}

	static PropertyRef()
	{
		// The class pointer is stored first because the initializer call and every field and
		// method lookup below read it.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyRef>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "PropertyRef");
		IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyRef>.NativeClassPtr);
		PropertyRef.NativeFieldInfoPtr_Key = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyRef>.NativeClassPtr, "Key");
		PropertyRef.NativeFieldInfoPtr_Info = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyRef>.NativeClassPtr, "Info");
		PropertyRef.NativeMethodInfoPtr__ctor_Public_Void_UInt64_JsonPropertyInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyRef>.NativeClassPtr, 100664043);
	}

	/// <summary>
	/// Wraps an existing native object at the given address without allocating a new one.
	/// </summary>
	public PropertyRef(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native object of this class without calling the two-argument native
	/// constructor resolved above.
	/// </summary>
	public PropertyRef()
		: base(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyRef>.NativeClassPtr))
	{
	}
}
